// Generated entity columns of CompanyInfo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CompanyInfoDataRow : Entity
    {
        protected CompanyInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long), true, true);
        public static readonly EntityColumn AllowPromotionsOnSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowPromotionsOnSalesOrders", typeof(bool));
        public static readonly EntityColumn AllowRtLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowRtLoyalty", typeof(bool));
        public static readonly EntityColumn AstroAPIUsernameEntityColumn = new EntityColumn(typeof(CompanyInfo), "AstroAPIUsername", typeof(string));
        public static readonly EntityColumn AstroAPIPasswordEntityColumn = new EntityColumn(typeof(CompanyInfo), "AstroAPIPassword", typeof(string));
        public static readonly EntityColumn AutoCreatePOFromSOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AutoCreatePOFromSO", typeof(bool));
        public static readonly EntityColumn BypassReturnReasonEntityColumn = new EntityColumn(typeof(CompanyInfo), "BypassReturnReason", typeof(bool));
        public static readonly EntityColumn BypassVoidReasonEntityColumn = new EntityColumn(typeof(CompanyInfo), "BypassVoidReason", typeof(bool));
        public static readonly EntityColumn CashAdvantageEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "CashAdvantageEnabled", typeof(bool));
        public static readonly EntityColumn CashAdvantagePercEntityColumn = new EntityColumn(typeof(CompanyInfo), "CashAdvantagePerc", typeof(decimal));
        public static readonly EntityColumn CompanyLogoImageUrlEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyLogoImageUrl", typeof(string));
        public static readonly EntityColumn CompanyReceiptLogoUrlEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyReceiptLogoUrl", typeof(string));
        public static readonly EntityColumn ConsolidateCartEntityColumn = new EntityColumn(typeof(CompanyInfo), "ConsolidateCart", typeof(bool));
        public static readonly EntityColumn CostDecimalPlacesEntityColumn = new EntityColumn(typeof(CompanyInfo), "CostDecimalPlaces", typeof(decimal));
        public static readonly EntityColumn CustomLayoutLevelEntityColumn = new EntityColumn(typeof(CompanyInfo), "CustomLayoutLevel", typeof(int));
        public static readonly EntityColumn DefaultCommissionRateEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultCommissionRate", typeof(decimal));
        public static readonly EntityColumn DefaultCompanyMaxEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultCompanyMax", typeof(int));
        public static readonly EntityColumn DefaultCompanyMinEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultCompanyMin", typeof(int));
        public static readonly EntityColumn DefaultHourlyLaborRateEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultHourlyLaborRate", typeof(decimal));
        public static readonly EntityColumn DefaultNewPoStatusEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultNewPoStatus", typeof(int));
        public static readonly EntityColumn DefaultSpeedMenuIdEntityColumn = new EntityColumn(typeof(CompanyInfo), "DefaultSpeedMenuId", typeof(long?));
        public static readonly EntityColumn DLReqOnAgeRestrictedEntityColumn = new EntityColumn(typeof(CompanyInfo), "DLReqOnAgeRestricted", typeof(bool));
        public static readonly EntityColumn DOBReqOnAgeRestrictedEntityColumn = new EntityColumn(typeof(CompanyInfo), "DOBReqOnAgeRestricted", typeof(bool));
        public static readonly EntityColumn EnableFlashItemsEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableFlashItems", typeof(bool));
        public static readonly EntityColumn EnforceReturnElligibleDaysEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnforceReturnElligibleDays", typeof(bool));
        public static readonly EntityColumn FilterCustomersByStoreEntityColumn = new EntityColumn(typeof(CompanyInfo), "FilterCustomersByStore", typeof(bool));
        public static readonly EntityColumn HistoryDefShowCompleteEntityColumn = new EntityColumn(typeof(CompanyInfo), "HistoryDefShowComplete", typeof(bool));
        public static readonly EntityColumn HistoryDefShowHeldEntityColumn = new EntityColumn(typeof(CompanyInfo), "HistoryDefShowHeld", typeof(bool));
        public static readonly EntityColumn HistoryDefShowOpenEntityColumn = new EntityColumn(typeof(CompanyInfo), "HistoryDefShowOpen", typeof(bool));
        public static readonly EntityColumn HistoryDefShowReturnStartedEntityColumn = new EntityColumn(typeof(CompanyInfo), "HistoryDefShowReturnStarted", typeof(bool));
        public static readonly EntityColumn HistoryDefShowVoidedEntityColumn = new EntityColumn(typeof(CompanyInfo), "HistoryDefShowVoided", typeof(bool));
        public static readonly EntityColumn IncludeDiscountInCostEntityColumn = new EntityColumn(typeof(CompanyInfo), "IncludeDiscountInCost", typeof(bool));
        public static readonly EntityColumn IncludeFreightInCostEntityColumn = new EntityColumn(typeof(CompanyInfo), "IncludeFreightInCost", typeof(bool));
        public static readonly EntityColumn InvManagementOptionEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvManagementOption", typeof(short));
        public static readonly EntityColumn InvUseNaturalSortEntityColumn = new EntityColumn(typeof(CompanyInfo), "InvUseNaturalSort", typeof(bool));
        public static readonly EntityColumn LoyaltyPointsDollarValueEntityColumn = new EntityColumn(typeof(CompanyInfo), "LoyaltyPointsDollarValue", typeof(decimal));
        public static readonly EntityColumn MailChimpApiKeyEntityColumn = new EntityColumn(typeof(CompanyInfo), "MailChimpApiKey", typeof(string));
        public static readonly EntityColumn NoRecReturnReqCustEntityColumn = new EntityColumn(typeof(CompanyInfo), "NoRecReturnReqCust", typeof(bool));
        public static readonly EntityColumn PoleDisplayImageIntervalEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoleDisplayImageInterval", typeof(int));
        public static readonly EntityColumn PoCoverLetterDefIdEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoCoverLetterDefId", typeof(long?));
        public static readonly EntityColumn PoCostFieldEntityColumn = new EntityColumn(typeof(CompanyInfo), "PoCostField", typeof(decimal));
        public static readonly EntityColumn POSShowBarcodeSearchEntityColumn = new EntityColumn(typeof(CompanyInfo), "POSShowBarcodeSearch", typeof(bool));
        public static readonly EntityColumn POSShowProductListEntityColumn = new EntityColumn(typeof(CompanyInfo), "POSShowProductList", typeof(bool));
        public static readonly EntityColumn POSShowProductLookupEntityColumn = new EntityColumn(typeof(CompanyInfo), "POSShowProductLookup", typeof(bool));
        public static readonly EntityColumn POSShowQuickScanEntityColumn = new EntityColumn(typeof(CompanyInfo), "POSShowQuickScan", typeof(bool));
        public static readonly EntityColumn PosTimeoutReceiptActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "PosTimeoutReceiptAction", typeof(int));
        public static readonly EntityColumn PosTimeoutSecondsEntityColumn = new EntityColumn(typeof(CompanyInfo), "PosTimeoutSeconds", typeof(int));
        public static readonly EntityColumn PosTimeoutTransferActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "PosTimeoutTransferAction", typeof(int));
        public static readonly EntityColumn PrintStoreNameOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfo), "PrintStoreNameOnReceipt", typeof(bool));
        public static readonly EntityColumn PrintUsernameOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfo), "PrintUsernameOnReceipt", typeof(bool));
        public static readonly EntityColumn QtyIncreaseIncludesDiscountsEntityColumn = new EntityColumn(typeof(CompanyInfo), "QtyIncreaseIncludesDiscounts", typeof(bool));
        public static readonly EntityColumn ReceiptSortAscendingEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptSortAscending", typeof(bool));
        public static readonly EntityColumn ReceiptSortFieldEnumEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceiptSortFieldEnum", typeof(int));
        public static readonly EntityColumn ReceivingVerifyQtyEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReceivingVerifyQty", typeof(bool));
        public static readonly EntityColumn RestockingFeePercentEntityColumn = new EntityColumn(typeof(CompanyInfo), "RestockingFeePercent", typeof(decimal));
        public static readonly EntityColumn ReturnElligibleDaysEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReturnElligibleDays", typeof(int));
        public static readonly EntityColumn ReturnRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfo), "ReturnRequiresCustomer", typeof(bool));
        public static readonly EntityColumn RtLoyaltyPointThreshholdEntityColumn = new EntityColumn(typeof(CompanyInfo), "RtLoyaltyPointThreshhold", typeof(int));
        public static readonly EntityColumn SaleRequiresCustomerEntityColumn = new EntityColumn(typeof(CompanyInfo), "SaleRequiresCustomer", typeof(bool));
        public static readonly EntityColumn SchedulerWorkingHoursEndEntityColumn = new EntityColumn(typeof(CompanyInfo), "SchedulerWorkingHoursEnd", typeof(int?));
        public static readonly EntityColumn SchedulerWorkingHoursStartEntityColumn = new EntityColumn(typeof(CompanyInfo), "SchedulerWorkingHoursStart", typeof(int?));
        public static readonly EntityColumn ShowArChargeOnReceiptEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowArChargeOnReceipt", typeof(bool));
        public static readonly EntityColumn ShowDiscountByAmountEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowDiscountByAmount", typeof(bool));
        public static readonly EntityColumn ShowDiscountByPercentEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowDiscountByPercent", typeof(bool));
        public static readonly EntityColumn ShowSetPriceEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowSetPrice", typeof(bool));
        public static readonly EntityColumn ShowWOCustomerTabEntityColumn = new EntityColumn(typeof(CompanyInfo), "ShowWOCustomerTab", typeof(bool));
        public static readonly EntityColumn SOMinDepositEntityColumn = new EntityColumn(typeof(CompanyInfo), "SOMinDeposit", typeof(decimal));
        public static readonly EntityColumn SpecialOrderActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "SpecialOrderAction", typeof(int));
        public static readonly EntityColumn SOFillActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "SOFillAction", typeof(int));
        public static readonly EntityColumn SOInventoryActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "SOInventoryAction", typeof(int));
        public static readonly EntityColumn SOBillToNullActionEntityColumn = new EntityColumn(typeof(CompanyInfo), "SOBillToNullAction", typeof(int));
        public static readonly EntityColumn TransactionNotes1LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "TransactionNotes1Label", typeof(string));
        public static readonly EntityColumn TransactionNotes2LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "TransactionNotes2Label", typeof(string));
        public static readonly EntityColumn TransactionNotes3LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "TransactionNotes3Label", typeof(string));
        public static readonly EntityColumn TransactionNotes4LabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "TransactionNotes4Label", typeof(string));
        public static readonly EntityColumn TransactionNotesLongLabelEntityColumn = new EntityColumn(typeof(CompanyInfo), "TransactionNotesLongLabel", typeof(string));
        public static readonly EntityColumn UseAstroLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "UseAstroLoyalty", typeof(bool));
        public static readonly EntityColumn UseNaturalSortForSkuEntityColumn = new EntityColumn(typeof(CompanyInfo), "UseNaturalSortForSku", typeof(bool));
        public static readonly EntityColumn UseNaturalSortForSkuExtEntityColumn = new EntityColumn(typeof(CompanyInfo), "UseNaturalSortForSkuExt", typeof(bool));
        public static readonly EntityColumn UsePosTimeoutEntityColumn = new EntityColumn(typeof(CompanyInfo), "UsePosTimeout", typeof(bool));
        public static readonly EntityColumn UseSOMinDepositEntityColumn = new EntityColumn(typeof(CompanyInfo), "UseSOMinDeposit", typeof(bool));
        public static readonly EntityColumn WoBarcodeEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "WoBarcodeEnabled", typeof(bool));
        public static readonly EntityColumn WoLaborEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "WoLaborEnabled", typeof(bool));
        public static readonly EntityColumn WoProductFlashEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "WoProductFlashEnabled", typeof(bool));
        public static readonly EntityColumn WoProductSearchEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "WoProductSearchEnabled", typeof(bool));
        public static readonly EntityColumn WorkOrderDisclaimerEntityColumn = new EntityColumn(typeof(CompanyInfo), "WorkOrderDisclaimer", typeof(string));
        public static readonly EntityColumn ZoutDepartmentLimitEntityColumn = new EntityColumn(typeof(CompanyInfo), "ZoutDepartmentLimit", typeof(int));
        public static readonly EntityColumn ZoutShowDepartmentsEntityColumn = new EntityColumn(typeof(CompanyInfo), "ZoutShowDepartments", typeof(bool));
        public static readonly EntityColumn ZoutShowHourBreakdownEntityColumn = new EntityColumn(typeof(CompanyInfo), "ZoutShowHourBreakdown", typeof(bool));
        public static readonly EntityColumn EPSRequestTokenEntityColumn = new EntityColumn(typeof(CompanyInfo), "EPSRequestToken", typeof(bool));
        public static readonly EntityColumn WebOrderAllowedEntityColumn = new EntityColumn(typeof(CompanyInfo), "WebOrderAllowed", typeof(bool));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyName", typeof(string));
        public static readonly EntityColumn ClientIdEntityColumn = new EntityColumn(typeof(CompanyInfo), "ClientId", typeof(string));
        public static readonly EntityColumn EnableAccountingEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableAccounting", typeof(bool));
        public static readonly EntityColumn EnableWorkOrderEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableWorkOrder", typeof(bool));
        public static readonly EntityColumn LogoFileEntityColumn = new EntityColumn(typeof(CompanyInfo), "LogoFile", typeof(byte[]));
        public static readonly EntityColumn EnableSchedulingEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableScheduling", typeof(bool));
        public static readonly EntityColumn PayrocApiBaseUrlEntityColumn = new EntityColumn(typeof(CompanyInfo), "PayrocApiBaseUrl", typeof(string));
        public static readonly EntityColumn WoProductLookupEnabledEntityColumn = new EntityColumn(typeof(CompanyInfo), "WoProductLookupEnabled", typeof(bool));
        public static readonly EntityColumn MottoEntityColumn = new EntityColumn(typeof(CompanyInfo), "Motto", typeof(string));
        public static readonly EntityColumn AllowCreateInvEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowCreateInv", typeof(bool));
        public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiPO", typeof(bool));
        public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiVendor", typeof(bool));
        public static readonly EntityColumn AllowPIEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowPI", typeof(bool));
        public static readonly EntityColumn DisplayProductImagesEntityColumn = new EntityColumn(typeof(CompanyInfo), "DisplayProductImages", typeof(bool));
        public static readonly EntityColumn AWSS3IdEntityColumn = new EntityColumn(typeof(CompanyInfo), "AWSS3Id", typeof(long?));
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool AllowPromotionsOnSalesOrders { get => GetColumnValue<bool>(AllowPromotionsOnSalesOrdersEntityColumn); set => SetColumnValue(AllowPromotionsOnSalesOrdersEntityColumn, value); }
        public virtual bool AllowRtLoyalty { get => GetColumnValue<bool>(AllowRtLoyaltyEntityColumn); set => SetColumnValue(AllowRtLoyaltyEntityColumn, value); }
        public virtual string AstroAPIUsername { get => GetColumnValue<string>(AstroAPIUsernameEntityColumn); set => SetColumnValue(AstroAPIUsernameEntityColumn, value); }
        public virtual string AstroAPIPassword { get => GetColumnValue<string>(AstroAPIPasswordEntityColumn); set => SetColumnValue(AstroAPIPasswordEntityColumn, value); }
        public virtual bool AutoCreatePOFromSO { get => GetColumnValue<bool>(AutoCreatePOFromSOEntityColumn); set => SetColumnValue(AutoCreatePOFromSOEntityColumn, value); }
        public virtual bool BypassReturnReason { get => GetColumnValue<bool>(BypassReturnReasonEntityColumn); set => SetColumnValue(BypassReturnReasonEntityColumn, value); }
        public virtual bool BypassVoidReason { get => GetColumnValue<bool>(BypassVoidReasonEntityColumn); set => SetColumnValue(BypassVoidReasonEntityColumn, value); }
        public virtual bool CashAdvantageEnabled { get => GetColumnValue<bool>(CashAdvantageEnabledEntityColumn); set => SetColumnValue(CashAdvantageEnabledEntityColumn, value); }
        public virtual decimal CashAdvantagePerc { get => GetColumnValue<decimal>(CashAdvantagePercEntityColumn); set => SetColumnValue(CashAdvantagePercEntityColumn, value); }
        public virtual string CompanyLogoImageUrl { get => GetColumnValue<string>(CompanyLogoImageUrlEntityColumn); set => SetColumnValue(CompanyLogoImageUrlEntityColumn, value); }
        public virtual string CompanyReceiptLogoUrl { get => GetColumnValue<string>(CompanyReceiptLogoUrlEntityColumn); set => SetColumnValue(CompanyReceiptLogoUrlEntityColumn, value); }
        public virtual bool ConsolidateCart { get => GetColumnValue<bool>(ConsolidateCartEntityColumn); set => SetColumnValue(ConsolidateCartEntityColumn, value); }
        public virtual decimal CostDecimalPlaces { get => GetColumnValue<decimal>(CostDecimalPlacesEntityColumn); set => SetColumnValue(CostDecimalPlacesEntityColumn, value); }
        public virtual int CustomLayoutLevel { get => GetColumnValue<int>(CustomLayoutLevelEntityColumn); set => SetColumnValue(CustomLayoutLevelEntityColumn, value); }
        public virtual decimal DefaultCommissionRate { get => GetColumnValue<decimal>(DefaultCommissionRateEntityColumn); set => SetColumnValue(DefaultCommissionRateEntityColumn, value); }
        public virtual int DefaultCompanyMax { get => GetColumnValue<int>(DefaultCompanyMaxEntityColumn); set => SetColumnValue(DefaultCompanyMaxEntityColumn, value); }
        public virtual int DefaultCompanyMin { get => GetColumnValue<int>(DefaultCompanyMinEntityColumn); set => SetColumnValue(DefaultCompanyMinEntityColumn, value); }
        public virtual decimal DefaultHourlyLaborRate { get => GetColumnValue<decimal>(DefaultHourlyLaborRateEntityColumn); set => SetColumnValue(DefaultHourlyLaborRateEntityColumn, value); }
        public virtual int DefaultNewPoStatus { get => GetColumnValue<int>(DefaultNewPoStatusEntityColumn); set => SetColumnValue(DefaultNewPoStatusEntityColumn, value); }
        public virtual long? DefaultSpeedMenuId { get => GetColumnValue<long?>(DefaultSpeedMenuIdEntityColumn); set => SetColumnValue(DefaultSpeedMenuIdEntityColumn, value); }
        public virtual bool DLReqOnAgeRestricted { get => GetColumnValue<bool>(DLReqOnAgeRestrictedEntityColumn); set => SetColumnValue(DLReqOnAgeRestrictedEntityColumn, value); }
        public virtual bool DOBReqOnAgeRestricted { get => GetColumnValue<bool>(DOBReqOnAgeRestrictedEntityColumn); set => SetColumnValue(DOBReqOnAgeRestrictedEntityColumn, value); }
        public virtual bool EnableFlashItems { get => GetColumnValue<bool>(EnableFlashItemsEntityColumn); set => SetColumnValue(EnableFlashItemsEntityColumn, value); }
        public virtual bool EnforceReturnElligibleDays { get => GetColumnValue<bool>(EnforceReturnElligibleDaysEntityColumn); set => SetColumnValue(EnforceReturnElligibleDaysEntityColumn, value); }
        public virtual bool FilterCustomersByStore { get => GetColumnValue<bool>(FilterCustomersByStoreEntityColumn); set => SetColumnValue(FilterCustomersByStoreEntityColumn, value); }
        public virtual bool HistoryDefShowComplete { get => GetColumnValue<bool>(HistoryDefShowCompleteEntityColumn); set => SetColumnValue(HistoryDefShowCompleteEntityColumn, value); }
        public virtual bool HistoryDefShowHeld { get => GetColumnValue<bool>(HistoryDefShowHeldEntityColumn); set => SetColumnValue(HistoryDefShowHeldEntityColumn, value); }
        public virtual bool HistoryDefShowOpen { get => GetColumnValue<bool>(HistoryDefShowOpenEntityColumn); set => SetColumnValue(HistoryDefShowOpenEntityColumn, value); }
        public virtual bool HistoryDefShowReturnStarted { get => GetColumnValue<bool>(HistoryDefShowReturnStartedEntityColumn); set => SetColumnValue(HistoryDefShowReturnStartedEntityColumn, value); }
        public virtual bool HistoryDefShowVoided { get => GetColumnValue<bool>(HistoryDefShowVoidedEntityColumn); set => SetColumnValue(HistoryDefShowVoidedEntityColumn, value); }
        public virtual bool IncludeDiscountInCost { get => GetColumnValue<bool>(IncludeDiscountInCostEntityColumn); set => SetColumnValue(IncludeDiscountInCostEntityColumn, value); }
        public virtual bool IncludeFreightInCost { get => GetColumnValue<bool>(IncludeFreightInCostEntityColumn); set => SetColumnValue(IncludeFreightInCostEntityColumn, value); }
        public virtual short InvManagementOption { get => GetColumnValue<short>(InvManagementOptionEntityColumn); set => SetColumnValue(InvManagementOptionEntityColumn, value); }
        public virtual bool InvUseNaturalSort { get => GetColumnValue<bool>(InvUseNaturalSortEntityColumn); set => SetColumnValue(InvUseNaturalSortEntityColumn, value); }
        public virtual decimal LoyaltyPointsDollarValue { get => GetColumnValue<decimal>(LoyaltyPointsDollarValueEntityColumn); set => SetColumnValue(LoyaltyPointsDollarValueEntityColumn, value); }
        public virtual string MailChimpApiKey { get => GetColumnValue<string>(MailChimpApiKeyEntityColumn); set => SetColumnValue(MailChimpApiKeyEntityColumn, value); }
        public virtual bool NoRecReturnReqCust { get => GetColumnValue<bool>(NoRecReturnReqCustEntityColumn); set => SetColumnValue(NoRecReturnReqCustEntityColumn, value); }
        public virtual int PoleDisplayImageInterval { get => GetColumnValue<int>(PoleDisplayImageIntervalEntityColumn); set => SetColumnValue(PoleDisplayImageIntervalEntityColumn, value); }
        public virtual long? PoCoverLetterDefId { get => GetColumnValue<long?>(PoCoverLetterDefIdEntityColumn); set => SetColumnValue(PoCoverLetterDefIdEntityColumn, value); }
        public virtual decimal PoCostField { get => GetColumnValue<decimal>(PoCostFieldEntityColumn); set => SetColumnValue(PoCostFieldEntityColumn, value); }
        public virtual bool POSShowBarcodeSearch { get => GetColumnValue<bool>(POSShowBarcodeSearchEntityColumn); set => SetColumnValue(POSShowBarcodeSearchEntityColumn, value); }
        public virtual bool POSShowProductList { get => GetColumnValue<bool>(POSShowProductListEntityColumn); set => SetColumnValue(POSShowProductListEntityColumn, value); }
        public virtual bool POSShowProductLookup { get => GetColumnValue<bool>(POSShowProductLookupEntityColumn); set => SetColumnValue(POSShowProductLookupEntityColumn, value); }
        public virtual bool POSShowQuickScan { get => GetColumnValue<bool>(POSShowQuickScanEntityColumn); set => SetColumnValue(POSShowQuickScanEntityColumn, value); }
        public virtual int PosTimeoutReceiptAction { get => GetColumnValue<int>(PosTimeoutReceiptActionEntityColumn); set => SetColumnValue(PosTimeoutReceiptActionEntityColumn, value); }
        public virtual int PosTimeoutSeconds { get => GetColumnValue<int>(PosTimeoutSecondsEntityColumn); set => SetColumnValue(PosTimeoutSecondsEntityColumn, value); }
        public virtual int PosTimeoutTransferAction { get => GetColumnValue<int>(PosTimeoutTransferActionEntityColumn); set => SetColumnValue(PosTimeoutTransferActionEntityColumn, value); }
        public virtual bool PrintStoreNameOnReceipt { get => GetColumnValue<bool>(PrintStoreNameOnReceiptEntityColumn); set => SetColumnValue(PrintStoreNameOnReceiptEntityColumn, value); }
        public virtual bool PrintUsernameOnReceipt { get => GetColumnValue<bool>(PrintUsernameOnReceiptEntityColumn); set => SetColumnValue(PrintUsernameOnReceiptEntityColumn, value); }
        public virtual bool QtyIncreaseIncludesDiscounts { get => GetColumnValue<bool>(QtyIncreaseIncludesDiscountsEntityColumn); set => SetColumnValue(QtyIncreaseIncludesDiscountsEntityColumn, value); }
        public virtual bool ReceiptSortAscending { get => GetColumnValue<bool>(ReceiptSortAscendingEntityColumn); set => SetColumnValue(ReceiptSortAscendingEntityColumn, value); }
        public virtual int ReceiptSortFieldEnum { get => GetColumnValue<int>(ReceiptSortFieldEnumEntityColumn); set => SetColumnValue(ReceiptSortFieldEnumEntityColumn, value); }
        public virtual bool ReceivingVerifyQty { get => GetColumnValue<bool>(ReceivingVerifyQtyEntityColumn); set => SetColumnValue(ReceivingVerifyQtyEntityColumn, value); }
        public virtual decimal RestockingFeePercent { get => GetColumnValue<decimal>(RestockingFeePercentEntityColumn); set => SetColumnValue(RestockingFeePercentEntityColumn, value); }
        public virtual int ReturnElligibleDays { get => GetColumnValue<int>(ReturnElligibleDaysEntityColumn); set => SetColumnValue(ReturnElligibleDaysEntityColumn, value); }
        public virtual bool ReturnRequiresCustomer { get => GetColumnValue<bool>(ReturnRequiresCustomerEntityColumn); set => SetColumnValue(ReturnRequiresCustomerEntityColumn, value); }
        public virtual int RtLoyaltyPointThreshhold { get => GetColumnValue<int>(RtLoyaltyPointThreshholdEntityColumn); set => SetColumnValue(RtLoyaltyPointThreshholdEntityColumn, value); }
        public virtual bool SaleRequiresCustomer { get => GetColumnValue<bool>(SaleRequiresCustomerEntityColumn); set => SetColumnValue(SaleRequiresCustomerEntityColumn, value); }
        public virtual int? SchedulerWorkingHoursEnd { get => GetColumnValue<int?>(SchedulerWorkingHoursEndEntityColumn); set => SetColumnValue(SchedulerWorkingHoursEndEntityColumn, value); }
        public virtual int? SchedulerWorkingHoursStart { get => GetColumnValue<int?>(SchedulerWorkingHoursStartEntityColumn); set => SetColumnValue(SchedulerWorkingHoursStartEntityColumn, value); }
        public virtual bool ShowArChargeOnReceipt { get => GetColumnValue<bool>(ShowArChargeOnReceiptEntityColumn); set => SetColumnValue(ShowArChargeOnReceiptEntityColumn, value); }
        public virtual bool ShowDiscountByAmount { get => GetColumnValue<bool>(ShowDiscountByAmountEntityColumn); set => SetColumnValue(ShowDiscountByAmountEntityColumn, value); }
        public virtual bool ShowDiscountByPercent { get => GetColumnValue<bool>(ShowDiscountByPercentEntityColumn); set => SetColumnValue(ShowDiscountByPercentEntityColumn, value); }
        public virtual bool ShowSetPrice { get => GetColumnValue<bool>(ShowSetPriceEntityColumn); set => SetColumnValue(ShowSetPriceEntityColumn, value); }
        public virtual bool ShowWOCustomerTab { get => GetColumnValue<bool>(ShowWOCustomerTabEntityColumn); set => SetColumnValue(ShowWOCustomerTabEntityColumn, value); }
        public virtual decimal SOMinDeposit { get => GetColumnValue<decimal>(SOMinDepositEntityColumn); set => SetColumnValue(SOMinDepositEntityColumn, value); }
        public virtual int SpecialOrderAction { get => GetColumnValue<int>(SpecialOrderActionEntityColumn); set => SetColumnValue(SpecialOrderActionEntityColumn, value); }
        public virtual int SOFillAction { get => GetColumnValue<int>(SOFillActionEntityColumn); set => SetColumnValue(SOFillActionEntityColumn, value); }
        public virtual int SOInventoryAction { get => GetColumnValue<int>(SOInventoryActionEntityColumn); set => SetColumnValue(SOInventoryActionEntityColumn, value); }
        public virtual int SOBillToNullAction { get => GetColumnValue<int>(SOBillToNullActionEntityColumn); set => SetColumnValue(SOBillToNullActionEntityColumn, value); }
        public virtual string TransactionNotes1Label { get => GetColumnValue<string>(TransactionNotes1LabelEntityColumn); set => SetColumnValue(TransactionNotes1LabelEntityColumn, value); }
        public virtual string TransactionNotes2Label { get => GetColumnValue<string>(TransactionNotes2LabelEntityColumn); set => SetColumnValue(TransactionNotes2LabelEntityColumn, value); }
        public virtual string TransactionNotes3Label { get => GetColumnValue<string>(TransactionNotes3LabelEntityColumn); set => SetColumnValue(TransactionNotes3LabelEntityColumn, value); }
        public virtual string TransactionNotes4Label { get => GetColumnValue<string>(TransactionNotes4LabelEntityColumn); set => SetColumnValue(TransactionNotes4LabelEntityColumn, value); }
        public virtual string TransactionNotesLongLabel { get => GetColumnValue<string>(TransactionNotesLongLabelEntityColumn); set => SetColumnValue(TransactionNotesLongLabelEntityColumn, value); }
        public virtual bool UseAstroLoyalty { get => GetColumnValue<bool>(UseAstroLoyaltyEntityColumn); set => SetColumnValue(UseAstroLoyaltyEntityColumn, value); }
        public virtual bool UseNaturalSortForSku { get => GetColumnValue<bool>(UseNaturalSortForSkuEntityColumn); set => SetColumnValue(UseNaturalSortForSkuEntityColumn, value); }
        public virtual bool UseNaturalSortForSkuExt { get => GetColumnValue<bool>(UseNaturalSortForSkuExtEntityColumn); set => SetColumnValue(UseNaturalSortForSkuExtEntityColumn, value); }
        public virtual bool UsePosTimeout { get => GetColumnValue<bool>(UsePosTimeoutEntityColumn); set => SetColumnValue(UsePosTimeoutEntityColumn, value); }
        public virtual bool UseSOMinDeposit { get => GetColumnValue<bool>(UseSOMinDepositEntityColumn); set => SetColumnValue(UseSOMinDepositEntityColumn, value); }
        public virtual bool WoBarcodeEnabled { get => GetColumnValue<bool>(WoBarcodeEnabledEntityColumn); set => SetColumnValue(WoBarcodeEnabledEntityColumn, value); }
        public virtual bool WoLaborEnabled { get => GetColumnValue<bool>(WoLaborEnabledEntityColumn); set => SetColumnValue(WoLaborEnabledEntityColumn, value); }
        public virtual bool WoProductFlashEnabled { get => GetColumnValue<bool>(WoProductFlashEnabledEntityColumn); set => SetColumnValue(WoProductFlashEnabledEntityColumn, value); }
        public virtual bool WoProductSearchEnabled { get => GetColumnValue<bool>(WoProductSearchEnabledEntityColumn); set => SetColumnValue(WoProductSearchEnabledEntityColumn, value); }
        public virtual string WorkOrderDisclaimer { get => GetColumnValue<string>(WorkOrderDisclaimerEntityColumn); set => SetColumnValue(WorkOrderDisclaimerEntityColumn, value); }
        public virtual int ZoutDepartmentLimit { get => GetColumnValue<int>(ZoutDepartmentLimitEntityColumn); set => SetColumnValue(ZoutDepartmentLimitEntityColumn, value); }
        public virtual bool ZoutShowDepartments { get => GetColumnValue<bool>(ZoutShowDepartmentsEntityColumn); set => SetColumnValue(ZoutShowDepartmentsEntityColumn, value); }
        public virtual bool ZoutShowHourBreakdown { get => GetColumnValue<bool>(ZoutShowHourBreakdownEntityColumn); set => SetColumnValue(ZoutShowHourBreakdownEntityColumn, value); }
        public virtual bool EPSRequestToken { get => GetColumnValue<bool>(EPSRequestTokenEntityColumn); set => SetColumnValue(EPSRequestTokenEntityColumn, value); }
        public virtual bool WebOrderAllowed { get => GetColumnValue<bool>(WebOrderAllowedEntityColumn); set => SetColumnValue(WebOrderAllowedEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string ClientId { get => GetColumnValue<string>(ClientIdEntityColumn); set => SetColumnValue(ClientIdEntityColumn, value); }
        public virtual bool EnableAccounting { get => GetColumnValue<bool>(EnableAccountingEntityColumn); set => SetColumnValue(EnableAccountingEntityColumn, value); }
        public virtual bool EnableWorkOrder { get => GetColumnValue<bool>(EnableWorkOrderEntityColumn); set => SetColumnValue(EnableWorkOrderEntityColumn, value); }
        public virtual byte[] LogoFile { get => GetColumnValue<byte[]>(LogoFileEntityColumn); set => SetColumnValue(LogoFileEntityColumn, value); }
        public virtual bool EnableScheduling { get => GetColumnValue<bool>(EnableSchedulingEntityColumn); set => SetColumnValue(EnableSchedulingEntityColumn, value); }
        public virtual string PayrocApiBaseUrl { get => GetColumnValue<string>(PayrocApiBaseUrlEntityColumn); set => SetColumnValue(PayrocApiBaseUrlEntityColumn, value); }
        public virtual bool WoProductLookupEnabled { get => GetColumnValue<bool>(WoProductLookupEnabledEntityColumn); set => SetColumnValue(WoProductLookupEnabledEntityColumn, value); }
        public virtual string Motto { get => GetColumnValue<string>(MottoEntityColumn); set => SetColumnValue(MottoEntityColumn, value); }
        public virtual bool AllowCreateInv { get => GetColumnValue<bool>(AllowCreateInvEntityColumn); set => SetColumnValue(AllowCreateInvEntityColumn, value); }
        public virtual bool AllowMultiPO { get => GetColumnValue<bool>(AllowMultiPOEntityColumn); set => SetColumnValue(AllowMultiPOEntityColumn, value); }
        public virtual bool AllowMultiVendor { get => GetColumnValue<bool>(AllowMultiVendorEntityColumn); set => SetColumnValue(AllowMultiVendorEntityColumn, value); }
        public virtual bool AllowPI { get => GetColumnValue<bool>(AllowPIEntityColumn); set => SetColumnValue(AllowPIEntityColumn, value); }
        public virtual bool DisplayProductImages { get => GetColumnValue<bool>(DisplayProductImagesEntityColumn); set => SetColumnValue(DisplayProductImagesEntityColumn, value); }
        public virtual long? AWSS3Id { get => GetColumnValue<long?>(AWSS3IdEntityColumn); set => SetColumnValue(AWSS3IdEntityColumn, value); }
        public AWSS3 AWSS3 { get => GetParent<AWSS3>(EntityRelations.AWSS3_CompanyInfo); set => SetColumnValue(AWSS3IdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public EntityList<CompanyLabel> CompanyLabels => GetChildren<CompanyLabel>(EntityRelations.CompanyInfo_CompanyLabel);
        public EntityList<CompanySettings> CompanySettingses => GetChildren<CompanySettings>(EntityRelations.CompanyInfo_CompanySettings);
        public EntityList<InvGroup> InvGroups => GetChildren<InvGroup>(EntityRelations.CompanyInfo_InvGroup);
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        public CompanyInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
