// Generated entity columns of CompanySettings (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CompanySettingsDataRow : Entity
    {
        protected CompanySettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CompanySettings), "Id", typeof(long), true, true);
        public static readonly EntityColumn SpecialOrdersEnabledEntityColumn = new EntityColumn(typeof(CompanySettings), "SpecialOrdersEnabled", typeof(bool));
        public static readonly EntityColumn UseCustomerListPagedEntityColumn = new EntityColumn(typeof(CompanySettings), "UseCustomerListPaged", typeof(bool));
        public static readonly EntityColumn UseProductCatalogPagedEntityColumn = new EntityColumn(typeof(CompanySettings), "UseProductCatalogPaged", typeof(bool));
        public static readonly EntityColumn ShowAdvCustTransEntityColumn = new EntityColumn(typeof(CompanySettings), "ShowAdvCustTrans", typeof(bool));
        public static readonly EntityColumn DiscountUIEntityColumn = new EntityColumn(typeof(CompanySettings), "DiscountUI", typeof(int));
        public static readonly EntityColumn SubractAddRemoveLocationEntityColumn = new EntityColumn(typeof(CompanySettings), "SubractAddRemoveLocation", typeof(int));
        public static readonly EntityColumn WOUserDefinedDetailsEntityColumn = new EntityColumn(typeof(CompanySettings), "WOUserDefinedDetails", typeof(string));
        public static readonly EntityColumn TransactionAuditOptionEntityColumn = new EntityColumn(typeof(CompanySettings), "TransactionAuditOption", typeof(int));
        public static readonly EntityColumn PageSizePOSProductLookupEntityColumn = new EntityColumn(typeof(CompanySettings), "PageSizePOSProductLookup", typeof(int));
        public static readonly EntityColumn PageSizePOSProductListEntityColumn = new EntityColumn(typeof(CompanySettings), "PageSizePOSProductList", typeof(int));
        public static readonly EntityColumn PageSizePOSCustomerListEntityColumn = new EntityColumn(typeof(CompanySettings), "PageSizePOSCustomerList", typeof(int));
        public static readonly EntityColumn SearchProductsMaxResultsEntityColumn = new EntityColumn(typeof(CompanySettings), "SearchProductsMaxResults", typeof(int));
        public static readonly EntityColumn EnableCommissionsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableCommissions", typeof(bool));
        public static readonly EntityColumn EnableSpiffsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableSpiffs", typeof(bool));
        public static readonly EntityColumn EnablePromotionsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnablePromotions", typeof(bool));
        public static readonly EntityColumn EnableStorePriceEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableStorePrice", typeof(bool));
        public static readonly EntityColumn EnablePriceLevelsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnablePriceLevels", typeof(bool));
        public static readonly EntityColumn EnableNotificationsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableNotifications", typeof(bool));
        public static readonly EntityColumn EnableTaxCatgExemptionsEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableTaxCatgExemptions", typeof(bool));
        public static readonly EntityColumn EnableSoShippingEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableSoShipping", typeof(bool));
        public static readonly EntityColumn EnableUnitOfMeasureEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableUnitOfMeasure", typeof(bool));
        public static readonly EntityColumn UseGoogleAddressAPIEntityColumn = new EntityColumn(typeof(CompanySettings), "UseGoogleAddressAPI", typeof(bool));
        public static readonly EntityColumn GoogleAPIKeyEntityColumn = new EntityColumn(typeof(CompanySettings), "GoogleAPIKey", typeof(string));
        public static readonly EntityColumn HideLoyaltyOnReceiptEntityColumn = new EntityColumn(typeof(CompanySettings), "HideLoyaltyOnReceipt", typeof(bool));
        public static readonly EntityColumn HideStoreCreditOnReceiptEntityColumn = new EntityColumn(typeof(CompanySettings), "HideStoreCreditOnReceipt", typeof(bool));
        public static readonly EntityColumn ConsolidateWOPrintoutEntityColumn = new EntityColumn(typeof(CompanySettings), "ConsolidateWOPrintout", typeof(bool));
        public static readonly EntityColumn ModernSORecallAllOpenEntityColumn = new EntityColumn(typeof(CompanySettings), "ModernSORecallAllOpen", typeof(bool));
        public static readonly EntityColumn SORequireShipToEntityColumn = new EntityColumn(typeof(CompanySettings), "SORequireShipTo", typeof(bool));
        public static readonly EntityColumn NewCustomerArEnabledEntityColumn = new EntityColumn(typeof(CompanySettings), "NewCustomerArEnabled", typeof(bool));
        public static readonly EntityColumn NewCustomerArLimitEntityColumn = new EntityColumn(typeof(CompanySettings), "NewCustomerArLimit", typeof(decimal));
        public static readonly EntityColumn CustomerSearchMinCharEntityColumn = new EntityColumn(typeof(CompanySettings), "CustomerSearchMinChar", typeof(int));
        public static readonly EntityColumn SOWithDepositPrefEntityColumn = new EntityColumn(typeof(CompanySettings), "SOWithDepositPref", typeof(int));
        public static readonly EntityColumn UseModernProductCreateEntityColumn = new EntityColumn(typeof(CompanySettings), "UseModernProductCreate", typeof(bool));
        public static readonly EntityColumn CompanyLogoImageIdEntityColumn = new EntityColumn(typeof(CompanySettings), "CompanyLogoImageId", typeof(long?));
        public static readonly EntityColumn ReceiptLogoImageIdEntityColumn = new EntityColumn(typeof(CompanySettings), "ReceiptLogoImageId", typeof(long?));
        public static readonly EntityColumn PageSizePOSProductCatalogEntityColumn = new EntityColumn(typeof(CompanySettings), "PageSizePOSProductCatalog", typeof(int));
        public static readonly EntityColumn ShowARBalanceOnReceiptEntityColumn = new EntityColumn(typeof(CompanySettings), "ShowARBalanceOnReceipt", typeof(bool));
        public static readonly EntityColumn KioskCustomerSelfAddEnabledEntityColumn = new EntityColumn(typeof(CompanySettings), "KioskCustomerSelfAddEnabled", typeof(bool));
        public static readonly EntityColumn KioskShowDesc1EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowDesc1", typeof(bool));
        public static readonly EntityColumn KioskShowDesc2EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowDesc2", typeof(bool));
        public static readonly EntityColumn KioskShowDesc3EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowDesc3", typeof(bool));
        public static readonly EntityColumn KioskShowDesc4EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowDesc4", typeof(bool));
        public static readonly EntityColumn KioskShowUDF1EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF1", typeof(bool));
        public static readonly EntityColumn KioskShowUDF2EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF2", typeof(bool));
        public static readonly EntityColumn KioskShowUDF3EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF3", typeof(bool));
        public static readonly EntityColumn KioskShowUDF4EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF4", typeof(bool));
        public static readonly EntityColumn KioskShowUDF5EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF5", typeof(bool));
        public static readonly EntityColumn KioskShowUDF6EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF6", typeof(bool));
        public static readonly EntityColumn KioskShowUDF7EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF7", typeof(bool));
        public static readonly EntityColumn KioskShowUDF8EntityColumn = new EntityColumn(typeof(CompanySettings), "KioskShowUDF8", typeof(bool));
        public static readonly EntityColumn BarcodeCheckDigitRetryEntityColumn = new EntityColumn(typeof(CompanySettings), "BarcodeCheckDigitRetry", typeof(bool));
        public static readonly EntityColumn CustomerRequiresFirstOrLastEntityColumn = new EntityColumn(typeof(CompanySettings), "CustomerRequiresFirstOrLast", typeof(bool));
        public static readonly EntityColumn HideBarcodeOnReceiptEntityColumn = new EntityColumn(typeof(CompanySettings), "HideBarcodeOnReceipt", typeof(bool));
        public static readonly EntityColumn EnableTimecardPrintoutEntityColumn = new EntityColumn(typeof(CompanySettings), "EnableTimecardPrintout", typeof(bool));
        public static readonly EntityColumn ModernSoCompleteWarnPickedUpEntityColumn = new EntityColumn(typeof(CompanySettings), "ModernSoCompleteWarnPickedUp", typeof(bool));
        public static readonly EntityColumn CartLayoutLevelEntityColumn = new EntityColumn(typeof(CompanySettings), "CartLayoutLevel", typeof(int));
        public static readonly EntityColumn AllowShowPOSDashboardEntityColumn = new EntityColumn(typeof(CompanySettings), "AllowShowPOSDashboard", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanySettings), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool SpecialOrdersEnabled { get => GetColumnValue<bool>(SpecialOrdersEnabledEntityColumn); set => SetColumnValue(SpecialOrdersEnabledEntityColumn, value); }
        public virtual bool UseCustomerListPaged { get => GetColumnValue<bool>(UseCustomerListPagedEntityColumn); set => SetColumnValue(UseCustomerListPagedEntityColumn, value); }
        public virtual bool UseProductCatalogPaged { get => GetColumnValue<bool>(UseProductCatalogPagedEntityColumn); set => SetColumnValue(UseProductCatalogPagedEntityColumn, value); }
        public virtual bool ShowAdvCustTrans { get => GetColumnValue<bool>(ShowAdvCustTransEntityColumn); set => SetColumnValue(ShowAdvCustTransEntityColumn, value); }
        public virtual int DiscountUI { get => GetColumnValue<int>(DiscountUIEntityColumn); set => SetColumnValue(DiscountUIEntityColumn, value); }
        public virtual int SubractAddRemoveLocation { get => GetColumnValue<int>(SubractAddRemoveLocationEntityColumn); set => SetColumnValue(SubractAddRemoveLocationEntityColumn, value); }
        public virtual string WOUserDefinedDetails { get => GetColumnValue<string>(WOUserDefinedDetailsEntityColumn); set => SetColumnValue(WOUserDefinedDetailsEntityColumn, value); }
        public virtual int TransactionAuditOption { get => GetColumnValue<int>(TransactionAuditOptionEntityColumn); set => SetColumnValue(TransactionAuditOptionEntityColumn, value); }
        public virtual int PageSizePOSProductLookup { get => GetColumnValue<int>(PageSizePOSProductLookupEntityColumn); set => SetColumnValue(PageSizePOSProductLookupEntityColumn, value); }
        public virtual int PageSizePOSProductList { get => GetColumnValue<int>(PageSizePOSProductListEntityColumn); set => SetColumnValue(PageSizePOSProductListEntityColumn, value); }
        public virtual int PageSizePOSCustomerList { get => GetColumnValue<int>(PageSizePOSCustomerListEntityColumn); set => SetColumnValue(PageSizePOSCustomerListEntityColumn, value); }
        public virtual int SearchProductsMaxResults { get => GetColumnValue<int>(SearchProductsMaxResultsEntityColumn); set => SetColumnValue(SearchProductsMaxResultsEntityColumn, value); }
        public virtual bool EnableCommissions { get => GetColumnValue<bool>(EnableCommissionsEntityColumn); set => SetColumnValue(EnableCommissionsEntityColumn, value); }
        public virtual bool EnableSpiffs { get => GetColumnValue<bool>(EnableSpiffsEntityColumn); set => SetColumnValue(EnableSpiffsEntityColumn, value); }
        public virtual bool EnablePromotions { get => GetColumnValue<bool>(EnablePromotionsEntityColumn); set => SetColumnValue(EnablePromotionsEntityColumn, value); }
        public virtual bool EnableStorePrice { get => GetColumnValue<bool>(EnableStorePriceEntityColumn); set => SetColumnValue(EnableStorePriceEntityColumn, value); }
        public virtual bool EnablePriceLevels { get => GetColumnValue<bool>(EnablePriceLevelsEntityColumn); set => SetColumnValue(EnablePriceLevelsEntityColumn, value); }
        public virtual bool EnableNotifications { get => GetColumnValue<bool>(EnableNotificationsEntityColumn); set => SetColumnValue(EnableNotificationsEntityColumn, value); }
        public virtual bool EnableTaxCatgExemptions { get => GetColumnValue<bool>(EnableTaxCatgExemptionsEntityColumn); set => SetColumnValue(EnableTaxCatgExemptionsEntityColumn, value); }
        public virtual bool EnableSoShipping { get => GetColumnValue<bool>(EnableSoShippingEntityColumn); set => SetColumnValue(EnableSoShippingEntityColumn, value); }
        public virtual bool EnableUnitOfMeasure { get => GetColumnValue<bool>(EnableUnitOfMeasureEntityColumn); set => SetColumnValue(EnableUnitOfMeasureEntityColumn, value); }
        public virtual bool UseGoogleAddressAPI { get => GetColumnValue<bool>(UseGoogleAddressAPIEntityColumn); set => SetColumnValue(UseGoogleAddressAPIEntityColumn, value); }
        public virtual string GoogleAPIKey { get => GetColumnValue<string>(GoogleAPIKeyEntityColumn); set => SetColumnValue(GoogleAPIKeyEntityColumn, value); }
        public virtual bool HideLoyaltyOnReceipt { get => GetColumnValue<bool>(HideLoyaltyOnReceiptEntityColumn); set => SetColumnValue(HideLoyaltyOnReceiptEntityColumn, value); }
        public virtual bool HideStoreCreditOnReceipt { get => GetColumnValue<bool>(HideStoreCreditOnReceiptEntityColumn); set => SetColumnValue(HideStoreCreditOnReceiptEntityColumn, value); }
        public virtual bool ConsolidateWOPrintout { get => GetColumnValue<bool>(ConsolidateWOPrintoutEntityColumn); set => SetColumnValue(ConsolidateWOPrintoutEntityColumn, value); }
        public virtual bool ModernSORecallAllOpen { get => GetColumnValue<bool>(ModernSORecallAllOpenEntityColumn); set => SetColumnValue(ModernSORecallAllOpenEntityColumn, value); }
        public virtual bool SORequireShipTo { get => GetColumnValue<bool>(SORequireShipToEntityColumn); set => SetColumnValue(SORequireShipToEntityColumn, value); }
        public virtual bool NewCustomerArEnabled { get => GetColumnValue<bool>(NewCustomerArEnabledEntityColumn); set => SetColumnValue(NewCustomerArEnabledEntityColumn, value); }
        public virtual decimal NewCustomerArLimit { get => GetColumnValue<decimal>(NewCustomerArLimitEntityColumn); set => SetColumnValue(NewCustomerArLimitEntityColumn, value); }
        public virtual int CustomerSearchMinChar { get => GetColumnValue<int>(CustomerSearchMinCharEntityColumn); set => SetColumnValue(CustomerSearchMinCharEntityColumn, value); }
        public virtual int SOWithDepositPref { get => GetColumnValue<int>(SOWithDepositPrefEntityColumn); set => SetColumnValue(SOWithDepositPrefEntityColumn, value); }
        public virtual bool UseModernProductCreate { get => GetColumnValue<bool>(UseModernProductCreateEntityColumn); set => SetColumnValue(UseModernProductCreateEntityColumn, value); }
        public virtual long? CompanyLogoImageId { get => GetColumnValue<long?>(CompanyLogoImageIdEntityColumn); set => SetColumnValue(CompanyLogoImageIdEntityColumn, value); }
        public virtual long? ReceiptLogoImageId { get => GetColumnValue<long?>(ReceiptLogoImageIdEntityColumn); set => SetColumnValue(ReceiptLogoImageIdEntityColumn, value); }
        public virtual int PageSizePOSProductCatalog { get => GetColumnValue<int>(PageSizePOSProductCatalogEntityColumn); set => SetColumnValue(PageSizePOSProductCatalogEntityColumn, value); }
        public virtual bool ShowARBalanceOnReceipt { get => GetColumnValue<bool>(ShowARBalanceOnReceiptEntityColumn); set => SetColumnValue(ShowARBalanceOnReceiptEntityColumn, value); }
        public virtual bool KioskCustomerSelfAddEnabled { get => GetColumnValue<bool>(KioskCustomerSelfAddEnabledEntityColumn); set => SetColumnValue(KioskCustomerSelfAddEnabledEntityColumn, value); }
        public virtual bool KioskShowDesc1 { get => GetColumnValue<bool>(KioskShowDesc1EntityColumn); set => SetColumnValue(KioskShowDesc1EntityColumn, value); }
        public virtual bool KioskShowDesc2 { get => GetColumnValue<bool>(KioskShowDesc2EntityColumn); set => SetColumnValue(KioskShowDesc2EntityColumn, value); }
        public virtual bool KioskShowDesc3 { get => GetColumnValue<bool>(KioskShowDesc3EntityColumn); set => SetColumnValue(KioskShowDesc3EntityColumn, value); }
        public virtual bool KioskShowDesc4 { get => GetColumnValue<bool>(KioskShowDesc4EntityColumn); set => SetColumnValue(KioskShowDesc4EntityColumn, value); }
        public virtual bool KioskShowUDF1 { get => GetColumnValue<bool>(KioskShowUDF1EntityColumn); set => SetColumnValue(KioskShowUDF1EntityColumn, value); }
        public virtual bool KioskShowUDF2 { get => GetColumnValue<bool>(KioskShowUDF2EntityColumn); set => SetColumnValue(KioskShowUDF2EntityColumn, value); }
        public virtual bool KioskShowUDF3 { get => GetColumnValue<bool>(KioskShowUDF3EntityColumn); set => SetColumnValue(KioskShowUDF3EntityColumn, value); }
        public virtual bool KioskShowUDF4 { get => GetColumnValue<bool>(KioskShowUDF4EntityColumn); set => SetColumnValue(KioskShowUDF4EntityColumn, value); }
        public virtual bool KioskShowUDF5 { get => GetColumnValue<bool>(KioskShowUDF5EntityColumn); set => SetColumnValue(KioskShowUDF5EntityColumn, value); }
        public virtual bool KioskShowUDF6 { get => GetColumnValue<bool>(KioskShowUDF6EntityColumn); set => SetColumnValue(KioskShowUDF6EntityColumn, value); }
        public virtual bool KioskShowUDF7 { get => GetColumnValue<bool>(KioskShowUDF7EntityColumn); set => SetColumnValue(KioskShowUDF7EntityColumn, value); }
        public virtual bool KioskShowUDF8 { get => GetColumnValue<bool>(KioskShowUDF8EntityColumn); set => SetColumnValue(KioskShowUDF8EntityColumn, value); }
        public virtual bool BarcodeCheckDigitRetry { get => GetColumnValue<bool>(BarcodeCheckDigitRetryEntityColumn); set => SetColumnValue(BarcodeCheckDigitRetryEntityColumn, value); }
        public virtual bool CustomerRequiresFirstOrLast { get => GetColumnValue<bool>(CustomerRequiresFirstOrLastEntityColumn); set => SetColumnValue(CustomerRequiresFirstOrLastEntityColumn, value); }
        public virtual bool HideBarcodeOnReceipt { get => GetColumnValue<bool>(HideBarcodeOnReceiptEntityColumn); set => SetColumnValue(HideBarcodeOnReceiptEntityColumn, value); }
        public virtual bool EnableTimecardPrintout { get => GetColumnValue<bool>(EnableTimecardPrintoutEntityColumn); set => SetColumnValue(EnableTimecardPrintoutEntityColumn, value); }
        public virtual bool ModernSoCompleteWarnPickedUp { get => GetColumnValue<bool>(ModernSoCompleteWarnPickedUpEntityColumn); set => SetColumnValue(ModernSoCompleteWarnPickedUpEntityColumn, value); }
        public virtual int CartLayoutLevel { get => GetColumnValue<int>(CartLayoutLevelEntityColumn); set => SetColumnValue(CartLayoutLevelEntityColumn, value); }
        public virtual bool AllowShowPOSDashboard { get => GetColumnValue<bool>(AllowShowPOSDashboardEntityColumn); set => SetColumnValue(AllowShowPOSDashboardEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class CompanySettings : CompanySettingsDataRow
    {
        public CompanySettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
