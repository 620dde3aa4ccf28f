/*
 * Builds an editable view of company settings for a property grid and defines the grid helpers it
 * needs. The constructor copies plain values across and turns each stored lookup number into a
 * FilterTypeBase through Pick, which reads the shared Choices table by property name. The Set
 * methods then add labels, price-level formulas, SMS values, an access token and the customer
 * sequence, and they must run after it. LookupConverter reads the same table by the grid row's
 * property name to fill drop-downs and to turn a picked name back into an item. Nested setting
 * groups show as expandable rows, and UnboundPropertyRow keeps a value that belongs to no object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Globalization;
using System.Linq;
using EntityServices.Enums;
using EntityServices.Filtering.Services;
using EntityServices.Models;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace EntityServices.Filtering
{
    // The company settings grid's object: the company's CompanyInfo and CompanySettings values (and its labels, price
    // levels, SMS, Shift4 and customer number) copied out for editing; the settings form writes them back.
    public class CompanyInfoProperties
    {
        // The choices of each lookup property, by property name.
        internal static readonly Dictionary<string, Func<List<FilterTypeBase>>> Choices = new Dictionary<string, Func<List<FilterTypeBase>>>
        {
            ["CostDecimalPlaces"] = () => Items((2, "$0.00"), (3, "$0.000"), (4, "$0.0000")),
            ["CustomLayoutLevel"] = () => Enum<CustomLayoutLevelEnum>(),
            ["CartLayoutLevel"] = () => Enum<CustomLayoutLevelEnum>(),
            ["DefaultNewPoStatus"] = () => Enum(OrderStatusEnums.Order, OrderStatusEnums.Confirmed),
            ["DefaultSpeedMenuId"] = () => SpeedMenuFilterService.SpeedMenus,
            ["PoCoverLetterDefId"] = () => POCoverLettersService.POCoverLetters,
            ["InvManagementOption"] = () => Enum(InvManagementOptionEnums.LimitToPositiveInv, InvManagementOptionEnums.LimitToStoreStock, InvManagementOptionEnums.LimitToHeadOfficeStock),
            ["PoCostField"] = () => Enum(PoCostFieldEnum.CatalogCost, PoCostFieldEnum.LastCost),
            ["PosTimeoutReceiptAction"] = TimeoutActions,
            ["PosTimeoutTransferAction"] = TimeoutActions,
            ["ReceiptSortFieldEnum"] = () => Enum<ReceiptSortFieldEnum>(),
            ["SpecialOrderAction"] = () => Enum<SpecialOrderActionEnums>(),
            ["SO_FillAction"] = () => Enum(SpecialOrderActionEnums.DoNothing, SpecialOrderActionEnums.ShowSoDialog),
            ["SO_InventoryAction"] = () => Enum<SO_InventoryActionEnum>(),
            ["SO_BillToNullAction"] = () => Items((0, "Leave Empty"), (1, "Use Store Address")),
            ["SOWithDepositPref"] = () => Enum<SO_WithDepositPrefEnum>(),
            ["DiscountUI"] = () => Items((0, "Amount and Percent"), (1, "Percent Only"), (2, "Amount Only")),
            ["TransactionAuditOption"] = () => Items((0, "None"), (1, "Log Sales"), (2, "Log Sales Orders"), (3, "Log Both")),
            ["SMSProvider"] = () => Enum<SmsProviderEnum>(),
            ["BaseField"] = () => Items((0, "Catalog Price"), (1, "Average Cost")),
            ["Operator"] = () => Items((1, "+"), (2, "-")),
        };

        /// <summary>
        /// Builds choices from id and name pairs exactly as given, in that order. The first pair is
        /// what Pick falls back to: DiscountUI with a stored 7 gives (0, "Amount and Percent").
        /// </summary>
        static List<FilterTypeBase> Items(params (long Id, string Name)[] items) => items.Select(i => new FilterTypeBase { Id = i.Id, Name = i.Name }).ToList();
        /// <summary>
        /// With no arguments, lists every member of T in declared order. With arguments, it lists
        /// only those, in the order passed, and that order decides the fallback. Id is the member's
        /// number through Convert.ToInt64 and Name is its ToString. Example:
        /// Enum(OrderStatusEnums.Order, OrderStatusEnums.Confirmed) yields (1, "Order") and (3,
        /// "Confirmed"), so a stored 0 or 2 falls back to Order.
        /// </summary>
        static List<FilterTypeBase> Enum<T>(params T[] values) where T : struct =>
            (values.Length == 0 ? (T[])System.Enum.GetValues(typeof(T)) : values).Select(v => new FilterTypeBase { Id = Convert.ToInt64(v), Name = v.ToString() }).ToList();
        /// <summary>
        /// The ids are written out here; only the names come from TimeoutActionEnum, not its member
        /// numbers. Stored 0 selects None, 1 selects SOHold, 2 selects VOID, and anything else
        /// gives None. Both timeout properties share this list.
        /// </summary>
        static List<FilterTypeBase> TimeoutActions() => Items((0, nameof(TimeoutActionEnum.None)), (1, nameof(TimeoutActionEnum.SOHold)), (2, nameof(TimeoutActionEnum.VOID)));

        // The choice of the stored id, else the list's first.
        internal static FilterTypeBase Pick(string property, long? id)
        {
            // Choices is indexed by property name, so a name with no entry throws
            // KeyNotFoundException. Each call runs the factory and builds its own list, so the
            // item returned is a new object.
            var items = Choices[property]();
            // A null id equals no item's Id, so null, like an unlisted id, falls back to the first
            // item, and an empty list gives null. Example: CostDecimalPlaces with a stored 3 gives
            // "$0.000", and with 5 gives "$0.00".
            return items.FirstOrDefault(i => i.Id == id) ?? items.FirstOrDefault();
        }

        /// <summary>
        /// Neither argument may be null, since both are read directly. Plain values are copied as
        /// they are, and each lookup number is turned into its choice by Pick. Labels, formulas,
        /// SMS values, the access token and the customer sequence are not read here and keep
        /// defaults until their Set method runs. SetPriceLevels depends on the five
        /// PriceLevelProperties made at the end of this constructor.
        /// </summary>
        public CompanyInfoProperties(CompanyInfo ci, CompanySettings cs)
        {
            AllowPromotionsOnSalesOrders = ci.AllowPromotionsOnSalesOrders;
            AllowRtLoyalty = ci.AllowRtLoyalty;
            AstroAPIUsername = ci.AstroAPIUsername;
            AstroAPIPassword = ci.AstroAPIPassword;
            AutoCreatePOFromSO = ci.AutoCreatePOFromSO;
            BypassReturnReason = ci.BypassReturnReason;
            BypassVoidReason = ci.BypassVoidReason;
            CashAdvantageEnabled = ci.CashAdvantageEnabled;
            // The grid holds the stored value divided by 100, so the grid figure and the stored
            // figure differ by that factor.
            CashAdvantagePerc = ci.CashAdvantagePerc / 100;
            CompanyLogoImageUrl = ci.CompanyLogoImageUrl;
            CompanyReceiptLogoUrl = ci.CompanyReceiptLogoUrl;
            ConsolidateCart = ci.ConsolidateCart;
            // The cast makes the stored count Pick's long id. Only 2, 3 and 4 are listed, so any
            // other count shows as "$0.00".
            CostDecimalPlaces = Pick(nameof(CostDecimalPlaces), (long)ci.CostDecimalPlaces);
            // Ids are CustomLayoutLevelEnum numbers 0 to 3; an unlisted number shows Level0.
            CustomLayoutLevel = Pick(nameof(CustomLayoutLevel), ci.CustomLayoutLevel);
            DefaultCommissionRate = ci.DefaultCommissionRate;
            DefaultCompanyMax = ci.DefaultCompanyMax;
            DefaultCompanyMin = ci.DefaultCompanyMin;
            DefaultHourlyLaborRate = ci.DefaultHourlyLaborRate;
            // Only Order (1) and Confirmed (3) are offered, so a stored 0 or 2 shows Order.
            DefaultNewPoStatus = Pick(nameof(DefaultNewPoStatus), ci.DefaultNewPoStatus);
            // Choices come from SpeedMenuFilterService.SpeedMenus. An unmatched id shows that
            // list's first entry, or null if the list is empty.
            DefaultSpeedMenuId = Pick(nameof(DefaultSpeedMenuId), ci.DefaultSpeedMenuId);
            DLReqOnAgeRestricted = ci.DLReqOnAgeRestricted;
            DOBReqOnAgeRestricted = ci.DOBReqOnAgeRestricted;
            EnableFlashItems = ci.EnableFlashItems;
            EnforceReturnElligibleDays = ci.EnforceReturnElligibleDays;
            FilterCustomersByStore = ci.FilterCustomersByStore;
            HistoryDefShowComplete = ci.HistoryDefShowComplete;
            HistoryDefShowHeld = ci.HistoryDefShowHeld;
            HistoryDefShowOpen = ci.HistoryDefShowOpen;
            HistoryDefShowReturnStarted = ci.HistoryDefShowReturnStarted;
            HistoryDefShowVoided = ci.HistoryDefShowVoided;
            IncludeDiscountInCost = ci.IncludeDiscountInCost;
            IncludeFreightInCost = ci.IncludeFreightInCost;
            // The list begins with LimitToPositiveInv, so an unmatched number shows it rather than
            // the enum's first member.
            InvManagementOption = Pick(nameof(InvManagementOption), ci.InvManagementOption);
            InvUseNaturalSort = ci.InvUseNaturalSort;
            LoyaltyPointsDollarValue = ci.LoyaltyPointsDollarValue;
            MailChimpApiKey = ci.MailChimpApiKey;
            NoRecReturnReqCust = ci.NoRecReturnReqCust;
            PoleDisplayImageInterval = ci.PoleDisplayImageInterval;
            // A missing id is passed as -1. It selects an entry with Id -1 if
            // POCoverLettersService lists one, and otherwise falls back to the first entry.
            PoCoverLetterDefId = Pick(nameof(PoCoverLetterDefId), ci.PoCoverLetterDefId ?? -1);
            // The list begins with CatalogCost (1) before LastCost (0), so an unmatched number
            // shows CatalogCost.
            PoCostField = Pick(nameof(PoCostField), (long)ci.PoCostField);
            POS_ShowBarcodeSearch = ci.POSShowBarcodeSearch;
            POS_ShowProductList = ci.POSShowProductList;
            POS_ShowProductLookup = ci.POSShowProductLookup;
            POS_ShowQuickScan = ci.POSShowQuickScan;
            // The stored number is matched against TimeoutActions' written-out ids, 0, 1 and 2.
            PosTimeoutReceiptAction = Pick(nameof(PosTimeoutReceiptAction), ci.PosTimeoutReceiptAction);
            PosTimeoutSeconds = ci.PosTimeoutSeconds;
            PosTimeoutTransferAction = Pick(nameof(PosTimeoutTransferAction), ci.PosTimeoutTransferAction);
            PrintStoreNameOnReceipt = ci.PrintStoreNameOnReceipt;
            PrintUsernameOnReceipt = ci.PrintUsernameOnReceipt;
            QtyIncreaseIncludesDiscounts = ci.QtyIncreaseIncludesDiscounts;
            ReceiptSortAscending = ci.ReceiptSortAscending;
            // The property shares its name with the enum type. The Choices key is the property
            // name, and ids are the enum's 0 to 4.
            ReceiptSortFieldEnum = Pick(nameof(ReceiptSortFieldEnum), ci.ReceiptSortFieldEnum);
            ReceivingVerifyQty = ci.ReceivingVerifyQty;
            RestockingFeePercent = ci.RestockingFeePercent;
            ReturnElligibleDays = ci.ReturnElligibleDays;
            ReturnRequiresCustomer = ci.ReturnRequiresCustomer;
            RtLoyaltyPointThreshhold = ci.RtLoyaltyPointThreshhold;
            SaleRequiresCustomer = ci.SaleRequiresCustomer;
            SchedulerWorkingHoursEnd = ci.SchedulerWorkingHoursEnd;
            SchedulerWorkingHoursStart = ci.SchedulerWorkingHoursStart;
            ShowArChargeOnReceipt = ci.ShowArChargeOnReceipt;
            ShowDiscountByAmount = ci.ShowDiscountByAmount;
            ShowDiscountByPercent = ci.ShowDiscountByPercent;
            ShowSetPrice = ci.ShowSetPrice;
            ShowWOCustomerTab = ci.ShowWOCustomerTab;
            SOMinDeposit = ci.SOMinDeposit;
            // All four SpecialOrderActionEnums members are offered here, with ids 0 to 3.
            SpecialOrderAction = Pick(nameof(SpecialOrderAction), ci.SpecialOrderAction);
            // nameof keeps the key equal to the grid property's name, which LookupConverter also
            // uses; the stored field is spelled SOFillAction. Only ids 0 and 1 are offered, so a
            // stored 2 or 3 shows DoNothing.
            SO_FillAction = Pick(nameof(SO_FillAction), ci.SOFillAction);
            SO_InventoryAction = Pick(nameof(SO_InventoryAction), ci.SOInventoryAction);
            // Ids 0 and 1 only; any other stored number shows "Leave Empty".
            SO_BillToNullAction = Pick(nameof(SO_BillToNullAction), ci.SOBillToNullAction);
            TransactionNotes1Label = ci.TransactionNotes1Label;
            TransactionNotes2Label = ci.TransactionNotes2Label;
            TransactionNotes3Label = ci.TransactionNotes3Label;
            TransactionNotes4Label = ci.TransactionNotes4Label;
            TransactionNotesLongLabel = ci.TransactionNotesLongLabel;
            UseAstroLoyalty = ci.UseAstroLoyalty;
            UseNaturalSortForSku = ci.UseNaturalSortForSku;
            UseNaturalSortForSkuExt = ci.UseNaturalSortForSkuExt;
            UsePosTimeout = ci.UsePosTimeout;
            UseSOMinDeposit = ci.UseSOMinDeposit;
            WoBarcodeEnabled = ci.WoBarcodeEnabled;
            WoLaborEnabled = ci.WoLaborEnabled;
            WoProductFlashEnabled = ci.WoProductFlashEnabled;
            WoProductLookupEnabled = ci.WoProductSearchEnabled;
            WorkOrderDisclaimer = ci.WorkOrderDisclaimer;
            ZoutDepartmentLimit = ci.ZoutDepartmentLimit;
            ZoutShowDepartments = ci.ZoutShowDepartments;
            ZoutShowHourBreakdown = ci.ZoutShowHourBreakdown;
            EPSRequestToken = ci.EPSRequestToken;

            // From here the values come from CompanySettings. The audit choices are ids 0 to 3,
            // and anything else shows "None".
            TransactionAuditOption = Pick(nameof(TransactionAuditOption), cs.TransactionAuditOption);
            UseCustomerListPaged = cs.UseCustomerListPaged;
            UseProductCatalogPaged = cs.UseProductCatalogPaged;
            UseGoogleAddressAPI = cs.UseGoogleAddressAPI;
            GoogleAPIKey = cs.GoogleAPIKey;
            HideLoyaltyOnReceipt = cs.HideLoyaltyOnReceipt;
            HideStoreCreditOnReceipt = cs.HideStoreCreditOnReceipt;
            ConsolidateWOPrintout = cs.ConsolidateWOPrintout;
            ModernSORecallAllOpen = cs.ModernSORecallAllOpen;
            NewCustomerAREnabled = cs.NewCustomerArEnabled;
            NewCustomerARLimit = cs.NewCustomerArLimit;
            ShowARBalanceOnReceipt = cs.ShowARBalanceOnReceipt;
            SORequireShipTo = cs.SORequireShipTo;
            // Ids are SO_WithDepositPrefEnum numbers 0 and 1.
            SOWithDepositPref = Pick(nameof(SOWithDepositPref), cs.SOWithDepositPref);
            EnableCommissions = cs.EnableCommissions;
            EnableNotifications = cs.EnableNotifications;
            EnablePriceLevels = cs.EnablePriceLevels;
            EnablePromotions = cs.EnablePromotions;
            EnableSOShipping = cs.EnableSoShipping;
            EnableSpiffs = cs.EnableSpiffs;
            EnableStorePrice = cs.EnableStorePrice;
            EnableTaxCatgExemptions = cs.EnableTaxCatgExemptions;
            Kiosk_CustomerSelfAddEnabled = cs.KioskCustomerSelfAddEnabled;
            Kiosk_ShowDesc1 = cs.KioskShowDesc1;
            Kiosk_ShowDesc2 = cs.KioskShowDesc2;
            Kiosk_ShowDesc3 = cs.KioskShowDesc3;
            Kiosk_ShowDesc4 = cs.KioskShowDesc4;
            Kiosk_ShowUDF1 = cs.KioskShowUDF1;
            Kiosk_ShowUDF2 = cs.KioskShowUDF2;
            Kiosk_ShowUDF3 = cs.KioskShowUDF3;
            Kiosk_ShowUDF4 = cs.KioskShowUDF4;
            Kiosk_ShowUDF5 = cs.KioskShowUDF5;
            Kiosk_ShowUDF6 = cs.KioskShowUDF6;
            Kiosk_ShowUDF7 = cs.KioskShowUDF7;
            Kiosk_ShowUDF8 = cs.KioskShowUDF8;
            // Ids 0 to 2; an unmatched number shows "Amount and Percent".
            DiscountUI = Pick(nameof(DiscountUI), cs.DiscountUI);
            WOUserDefinedDetails = cs.WOUserDefinedDetails;
            BarcodeCheckDigitRetry = cs.BarcodeCheckDigitRetry;
            CustomerRequiresFirstOrLast = cs.CustomerRequiresFirstOrLast;
            HideBarcodeOnReceipt = cs.HideBarcodeOnReceipt;
            EnableTimecardPrintout = cs.EnableTimecardPrintout;
            UseModernProductCreate = cs.UseModernProductCreate;
            PageSizePOSProductList = cs.PageSizePOSProductList;
            ModernSOCompleteWarnPickedUp = cs.ModernSoCompleteWarnPickedUp;
            // Shares the CustomLayoutLevelEnum list with CustomLayoutLevel, but under its own
            // Choices key.
            CartLayoutLevel = Pick(nameof(CartLayoutLevel), cs.CartLayoutLevel);
            AllowShowPOSDashboard = cs.AllowShowPOSDashboard;

            // Set to None here; SetSMSProperties later picks the stored provider. Without that
            // call, the grid shows None.
            SMSProvider = Pick(nameof(SMSProvider), (long)SmsProviderEnum.None);
            // The five levels start with the defaults of PriceLevelProperties and are filled by
            // SetPriceLevels. They are get-only, so this is the only place they are created.
            PriceLevel1 = new PriceLevelProperties();
            PriceLevel2 = new PriceLevelProperties();
            PriceLevel3 = new PriceLevelProperties();
            PriceLevel4 = new PriceLevelProperties();
            PriceLevel5 = new PriceLevelProperties();
        }

        /// <summary>
        /// labels must not be null, since it is read without a check. Customer labels and their
        /// search flags go into the CustomerLabelsProperties instance this object owns, set in
        /// place because that property is get-only. Product, tax, price, cost and header labels go
        /// onto this object.
        /// </summary>
        public void SetCompanyLabels(CompanyLabel labels)
        {
            var c = CustomerLabelsProperties;
            c.CustomerLabelUDF1 = labels.CustUdf1Label;
            c.CustomerLabelUDF2 = labels.CustUdf2Label;
            c.CustomerLabelUDF3 = labels.CustUdf3Label;
            c.CustomerLabelUDF4 = labels.CustUdf4Label;
            c.CustomerLabelUDF5 = labels.CustUdf5Label;
            c.CustomerLabelUDF6 = labels.CustUdf6Label;
            c.CustomerLabelUDF7 = labels.CustUdf7Label;
            c.CustomerLabelUDF8 = labels.CustUdf8Label;
            c.ShowCustUDF1 = labels.CustSearchShowUDF1;
            c.ShowCustUDF2 = labels.CustSearchShowUDF2;
            c.ShowCustUDF3 = labels.CustSearchShowUDF3;
            c.ShowCustUDF4 = labels.CustSearchShowUDF4;
            c.ShowCustUDF5 = labels.CustSearchShowUDF5;
            c.ShowCustUDF6 = labels.CustSearchShowUDF6;
            c.ShowCustUDF7 = labels.CustSearchShowUDF7;
            c.ShowCustUDF8 = labels.CustSearchShowUDF8;
            ProductDesc1Label = labels.Description1Label;
            ProductDesc2Label = labels.Description2Label;
            ProductDesc3Label = labels.Description3Label;
            ProductDesc4Label = labels.Description4Label;
            TaxLabel = labels.TaxLabel;
            CatalogPriceLabel = labels.CatalogPriceLabel;
            LastCostLabel = labels.LastCostLabel;
            ProductUDF1 = labels.UDF1Label;
            ProductUDF2 = labels.UDF2Label;
            ProductUDF3 = labels.UDF3Label;
            ProductUDF4 = labels.UDF4Label;
            ProductUDF5 = labels.UDF5Label;
            ProductUDF6 = labels.UDF6Label;
            ProductUDF7 = labels.UDF7Label;
            ProductUDF8 = labels.UDF8Label;
            ProductSearchShowUDF1 = labels.ProdSearchShowUDF1;
            ProductSearchShowUDF2 = labels.ProdSearchShowUDF2;
            ProductSearchShowUDF3 = labels.ProdSearchShowUDF3;
            ProductSearchShowUDF4 = labels.ProdSearchShowUDF4;
            ProductSearchShowUDF5 = labels.ProdSearchShowUDF5;
            ProductSearchShowUDF6 = labels.ProdSearchShowUDF6;
            ProductSearchShowUDF7 = labels.ProdSearchShowUDF7;
            ProductSearchShowUDF8 = labels.ProdSearchShowUDF8;
            ProductSearchShowDesc2 = labels.ProdSearchShowDesc2;
            ProductSearchShowDesc3 = labels.ProdSearchShowDesc3;
            ProductSearchShowDesc4 = labels.ProdSearchShowDesc4;
            HeaderUDF1Label = labels.HeaderUdf1Label;
            HeaderUDF2Label = labels.HeaderUdf2Label;
            ShowHeaderUdf1 = labels.HeaderUdf1Show;
            ShowHeaderUdf2 = labels.HeaderUdf2Show;
        }

        /// <summary>
        /// labels must not be null here, unlike in SetPriceLevelLabels. The first serviced-item
        /// label goes to ServicedItemDescLabel, which has no digit in its name.
        /// </summary>
        public void SetServicedLabels(CompanyLabel labels)
        {
            ServicedItemDescLabel = labels.ServicedItemDesc1Label;
            ServicedItemDesc2Label = labels.ServicedItemDesc2Label;
            ServicedItemDesc3Label = labels.ServicedItemDesc3Label;
            ServicedItemDesc4Label = labels.ServicedItemDesc4Label;
        }

        public void SetPriceLevelLabels(PriceLevelLabel labels)
        {
            // A null labels object leaves all five price-level labels as they were.
            if (labels == null) return;
            PriceLevel1Label = labels.PL1Label;
            PriceLevel2Label = labels.PL2Label;
            PriceLevel3Label = labels.PL3Label;
            PriceLevel4Label = labels.PL4Label;
            PriceLevel5Label = labels.PL5Label;
        }

        /// <summary>
        /// Copies each formula onto the level matching its PriceLevel number, changing the existing
        /// PriceLevelN objects rather than replacing them.
        /// </summary>
        public void SetPriceLevels(List<PriceLevelFormula> formulas)
        {
            // The array holds the same objects as the get-only properties, so writes through it
            // show in PriceLevel1 to PriceLevel5.
            var levels = new[] { PriceLevel1, PriceLevel2, PriceLevel3, PriceLevel4, PriceLevel5 };
            // A null list is treated as empty, which leaves every level at its defaults.
            foreach (var formula in formulas ?? new List<PriceLevelFormula>())
            {
                // Numbers outside 1 to 5 are skipped, which keeps the index in range. If two
                // formulas share a number, the later one wins.
                if (formula.PriceLevel < 1 || formula.PriceLevel > 5) continue;
                // Example: PriceLevel 3 gives levels[2], which is PriceLevel3.
                var level = levels[formula.PriceLevel - 1];
                // The enum's number is the id: 0 picks "Catalog Price", 1 picks "Average Cost",
                // and anything else falls back to "Catalog Price".
                level.BaseField = Pick("BaseField", (long)formula.BaseFieldEnum);
                // OperatorEnum 1 gives "+", 2 gives "-", and any other number falls back to "+".
                level.Operator = Pick("Operator", (long)formula.OperatorEnum);
                level.Percent = formula.PercentModifier;
                level.UseRoundUpTo = formula.Round;
                level.RoundUpTo = formula.RoundToNearest;
            }
        }

        /// <summary>
        /// sms must not be null. The provider id is matched against SmsProviderEnum numbers 0 to 4,
        /// and an unlisted id shows None.
        /// </summary>
        public void SetSMSProperties(SmsConfig sms)
        {
            SMSProvider = Pick(nameof(SMSProvider), sms.ProviderId);
            SMSFromPhoneNumber = sms.FromPhoneNumber;
            SMSAccountSID = sms.AccountSID;
            SMSAuthToken = sms.AuthToken;
            SMSClientId = sms.ClientId;
            ClientSecret = sms.ClientSecret;
        }

        /// <summary>
        /// setting must not be null; only its access token is taken.
        /// </summary>
        public void SetShift4(Shift4Setting setting) => Shift4AccessToken = setting.AccessToken;

        /// <summary>
        /// A null sequence gives 0, so the grid shows 0 when no sequence object is passed.
        /// </summary>
        public void SetNextCustomerId(NextCustomerIdSequence sequence) => NextCustomerSequence = sequence?.CustomerIdSequence ?? 0;

        public bool AllowPromotionsOnSalesOrders { get; set; }
        /// <summary>
        /// The Category attribute groups rows under one heading in a categorized property grid.
        /// </summary>
        [Category("Realtime Loyalty")] public bool AllowRtLoyalty { get; set; }
        [Category("Realtime Loyalty")] public int RtLoyaltyPointThreshhold { get; set; }
        [Category("Realtime Loyalty")] public decimal LoyaltyPointsDollarValue { get; set; }
        [Category("Astro Loyalty")] public bool UseAstroLoyalty { get; set; }
        [Category("Astro Loyalty")] public string AstroAPIUsername { get; set; }
        [Category("Astro Loyalty")] public string AstroAPIPassword { get; set; }
        public bool AutoCreatePOFromSO { get; set; }
        public bool BypassReturnReason { get; set; }
        public bool BypassVoidReason { get; set; }
        public bool CashAdvantageEnabled { get; set; }
        public decimal CashAdvantagePerc { get; set; }
        public string CompanyLogoImageUrl { get; set; }
        public string CompanyReceiptLogoUrl { get; set; }
        public bool ConsolidateCart { get; set; }
        /// <summary>
        /// LookupConverter finds this row's choices by the property name. Renaming the property
        /// therefore needs the matching string key in Choices renamed too, while the nameof calls
        /// in the constructor follow by themselves.
        /// </summary>
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase CostDecimalPlaces { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase CustomLayoutLevel { get; set; }
        public decimal DefaultCommissionRate { get; set; }
        public int DefaultCompanyMax { get; set; }
        public int DefaultCompanyMin { get; set; }
        public decimal DefaultHourlyLaborRate { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase DefaultNewPoStatus { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase DefaultSpeedMenuId { get; set; }
        public bool DLReqOnAgeRestricted { get; set; }
        public bool DOBReqOnAgeRestricted { get; set; }
        public bool EnableFlashItems { get; set; }
        [Category("Return")] public bool EnforceReturnElligibleDays { get; set; }
        [Category("Return")] public int ReturnElligibleDays { get; set; }
        [Category("Return")] public bool ReturnRequiresCustomer { get; set; }
        [Category("Return")] public bool NoRecReturnReqCust { get; set; }
        [Category("Return")] public decimal RestockingFeePercent { get; set; }
        public bool FilterCustomersByStore { get; set; }
        public bool HistoryDefShowComplete { get; set; }
        public bool HistoryDefShowHeld { get; set; }
        public bool HistoryDefShowOpen { get; set; }
        public bool HistoryDefShowReturnStarted { get; set; }
        public bool HistoryDefShowVoided { get; set; }
        public bool IncludeDiscountInCost { get; set; }
        public bool IncludeFreightInCost { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase InvManagementOption { get; set; }
        public bool InvUseNaturalSort { get; set; }
        public bool UseNaturalSortForSku { get; set; }
        public bool UseNaturalSortForSkuExt { get; set; }
        public string MailChimpApiKey { get; set; }
        public int PoleDisplayImageInterval { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase PoCoverLetterDefId { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase PoCostField { get; set; }
        public bool POS_ShowBarcodeSearch { get; set; }
        public bool POS_ShowProductList { get; set; }
        public bool POS_ShowProductLookup { get; set; }
        public bool POS_ShowQuickScan { get; set; }
        [Category("POS Timeout")] public bool UsePosTimeout { get; set; }
        [Category("POS Timeout")] public int PosTimeoutSeconds { get; set; }
        [Category("POS Timeout"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase PosTimeoutReceiptAction { get; set; }
        [Category("POS Timeout"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase PosTimeoutTransferAction { get; set; }
        public bool PrintStoreNameOnReceipt { get; set; }
        public bool PrintUsernameOnReceipt { get; set; }
        public bool QtyIncreaseIncludesDiscounts { get; set; }
        public bool ReceiptSortAscending { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase ReceiptSortFieldEnum { get; set; }
        public bool ReceivingVerifyQty { get; set; }
        public bool SaleRequiresCustomer { get; set; }
        public int? SchedulerWorkingHoursEnd { get; set; }
        public int? SchedulerWorkingHoursStart { get; set; }
        public bool ShowArChargeOnReceipt { get; set; }
        public bool ShowDiscountByAmount { get; set; }
        public bool ShowDiscountByPercent { get; set; }
        public bool ShowSetPrice { get; set; }
        public bool ShowWOCustomerTab { get; set; }
        [Category("Sales Order")] public bool UseSOMinDeposit { get; set; }
        [Category("Sales Order")] public decimal SOMinDeposit { get; set; }
        [Category("Sales Order"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SpecialOrderAction { get; set; }
        [Category("Sales Order"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SO_FillAction { get; set; }
        [Category("Sales Order"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SO_InventoryAction { get; set; }
        [Category("Sales Order"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SO_BillToNullAction { get; set; }
        [Category("Sales Order"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SOWithDepositPref { get; set; }
        [Category("Sales Order")] public bool SORequireShipTo { get; set; }
        [Category("Sales Order")] public bool ModernSORecallAllOpen { get; set; }
        [Category("Sales Order")] public bool ModernSOCompleteWarnPickedUp { get; set; }
        public string TransactionNotes1Label { get; set; }
        public string TransactionNotes2Label { get; set; }
        public string TransactionNotes3Label { get; set; }
        public string TransactionNotes4Label { get; set; }
        public string TransactionNotesLongLabel { get; set; }
        public bool WoBarcodeEnabled { get; set; }
        public bool WoLaborEnabled { get; set; }
        public bool WoProductFlashEnabled { get; set; }
        public bool WoProductLookupEnabled { get; set; }
        public string WorkOrderDisclaimer { get; set; }
        public string WOUserDefinedDetails { get; set; }
        public bool ConsolidateWOPrintout { get; set; }
        [Category("Zout")] public bool ZoutShowDepartments { get; set; }
        [Category("Zout")] public int ZoutDepartmentLimit { get; set; }
        [Category("Zout")] public bool ZoutShowHourBreakdown { get; set; }
        public bool EPSRequestToken { get; set; }

        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase TransactionAuditOption { get; set; }
        public bool UseCustomerListPaged { get; set; }
        public bool UseProductCatalogPaged { get; set; }
        public int PageSizePOSProductList { get; set; }
        [Category("Google Address")] public bool UseGoogleAddressAPI { get; set; }
        [Category("Google Address")] public string GoogleAPIKey { get; set; }
        public bool HideLoyaltyOnReceipt { get; set; }
        public bool HideStoreCreditOnReceipt { get; set; }
        public bool HideBarcodeOnReceipt { get; set; }
        public bool ShowARBalanceOnReceipt { get; set; }
        public bool NewCustomerAREnabled { get; set; }
        public decimal NewCustomerARLimit { get; set; }
        public bool EnableCommissions { get; set; }
        public bool EnableNotifications { get; set; }
        public bool EnablePriceLevels { get; set; }
        public bool EnablePromotions { get; set; }
        public bool EnableSOShipping { get; set; }
        public bool EnableSpiffs { get; set; }
        public bool EnableStorePrice { get; set; }
        public bool EnableTaxCatgExemptions { get; set; }
        public bool EnableTimecardPrintout { get; set; }
        public bool Kiosk_CustomerSelfAddEnabled { get; set; }
        public bool Kiosk_ShowDesc1 { get; set; }
        public bool Kiosk_ShowDesc2 { get; set; }
        public bool Kiosk_ShowDesc3 { get; set; }
        public bool Kiosk_ShowDesc4 { get; set; }
        public bool Kiosk_ShowUDF1 { get; set; }
        public bool Kiosk_ShowUDF2 { get; set; }
        public bool Kiosk_ShowUDF3 { get; set; }
        public bool Kiosk_ShowUDF4 { get; set; }
        public bool Kiosk_ShowUDF5 { get; set; }
        public bool Kiosk_ShowUDF6 { get; set; }
        public bool Kiosk_ShowUDF7 { get; set; }
        public bool Kiosk_ShowUDF8 { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase DiscountUI { get; set; }
        public bool BarcodeCheckDigitRetry { get; set; }
        public bool CustomerRequiresFirstOrLast { get; set; }
        public bool UseModernProductCreate { get; set; }
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase CartLayoutLevel { get; set; }
        public bool AllowShowPOSDashboard { get; set; }

        /// <summary>
        /// The constructor copies only the logo URLs, so these images stay null until assigned.
        /// </summary>
        public Image CompanyLogoImage { get; set; }
        public Image CompanyReceiptLogo { get; set; }
        /// <summary>
        /// Browsable(false) keeps these out of the grid while leaving them on the object.
        /// </summary>
        [Browsable(false)] public RtImageViewModel CompanyLogoViewModel { get; set; }
        [Browsable(false)] public RtImageViewModel CompanyReceiptLogoViewModel { get; set; }

        public string ProductDesc1Label { get; set; }
        public string ProductDesc2Label { get; set; }
        public string ProductDesc3Label { get; set; }
        public string ProductDesc4Label { get; set; }
        public string TaxLabel { get; set; }
        public string CatalogPriceLabel { get; set; }
        public string LastCostLabel { get; set; }
        public string ProductUDF1 { get; set; }
        public string ProductUDF2 { get; set; }
        public string ProductUDF3 { get; set; }
        public string ProductUDF4 { get; set; }
        public string ProductUDF5 { get; set; }
        public string ProductUDF6 { get; set; }
        public string ProductUDF7 { get; set; }
        public string ProductUDF8 { get; set; }
        public bool ProductSearchShowUDF1 { get; set; }
        public bool ProductSearchShowUDF2 { get; set; }
        public bool ProductSearchShowUDF3 { get; set; }
        public bool ProductSearchShowUDF4 { get; set; }
        public bool ProductSearchShowUDF5 { get; set; }
        public bool ProductSearchShowUDF6 { get; set; }
        public bool ProductSearchShowUDF7 { get; set; }
        public bool ProductSearchShowUDF8 { get; set; }
        public bool ProductSearchShowDesc2 { get; set; }
        public bool ProductSearchShowDesc3 { get; set; }
        public bool ProductSearchShowDesc4 { get; set; }
        public string HeaderUDF1Label { get; set; }
        public string HeaderUDF2Label { get; set; }
        public bool ShowHeaderUdf1 { get; set; }
        public bool ShowHeaderUdf2 { get; set; }
        public string ServicedItemDescLabel { get; set; }
        public string ServicedItemDesc2Label { get; set; }
        public string ServicedItemDesc3Label { get; set; }
        public string ServicedItemDesc4Label { get; set; }
        // Rows whose button opens the sales and sales-order customer-info layout editors.
        public string SalesCustomerLayout { get; set; }
        public string SOCustomerLayout { get; set; }
        /// <summary>
        /// Get-only and created with the object, so it is never null. SetCompanyLabels writes into
        /// it, and its ExpandableObjectConverter shows its fields as nested rows.
        /// </summary>
        public CustomerLabelsProperties CustomerLabelsProperties { get; } = new CustomerLabelsProperties();
        /// <summary>
        /// Nothing in this class sets its flags, so they start false.
        /// </summary>
        public WorkOrderPrintProperties WorkOrderPrintProperties { get; } = new WorkOrderPrintProperties();

        public string PriceLevel1Label { get; set; }
        public string PriceLevel2Label { get; set; }
        public string PriceLevel3Label { get; set; }
        public string PriceLevel4Label { get; set; }
        public string PriceLevel5Label { get; set; }
        /// <summary>
        /// Get-only and assigned once in the constructor. SetPriceLevels changes their fields but
        /// never swaps the objects.
        /// </summary>
        public PriceLevelProperties PriceLevel1 { get; }
        public PriceLevelProperties PriceLevel2 { get; }
        public PriceLevelProperties PriceLevel3 { get; }
        public PriceLevelProperties PriceLevel4 { get; }
        public PriceLevelProperties PriceLevel5 { get; }

        [Category("SMS"), TypeConverter(typeof(LookupConverter))] public FilterTypeBase SMSProvider { get; set; }
        [Category("SMS")] public string SMSAccountSID { get; set; }
        [Category("SMS")] public string SMSAuthToken { get; set; }
        [Category("SMS")] public string SMSFromPhoneNumber { get; set; }
        [Category("SMS")] public string SMSClientId { get; set; }
        /// <summary>
        /// Has no SMS prefix but sits in the SMS category; SetSMSProperties fills it with the other
        /// SMS values.
        /// </summary>
        [Category("SMS")] public string ClientSecret { get; set; }

        public string Shift4AccessToken { get; set; }
        public long NextCustomerSequence { get; set; }
    }

    /// <summary>
    /// ExpandableObjectConverter lets the grid show a level's fields as nested rows under its
    /// PriceLevelN row.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PriceLevelProperties
    {
        /// <summary>
        /// Pick with null falls back to the first choice, so BaseField starts as "Catalog Price"
        /// (id 0) and Operator as "+" (id 1). The names BaseField and Operator are also the Choices
        /// keys that LookupConverter looks up for these nested rows.
        /// </summary>
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase BaseField { get; set; } = CompanyInfoProperties.Pick("BaseField", null);
        [TypeConverter(typeof(LookupConverter))] public FilterTypeBase Operator { get; set; } = CompanyInfoProperties.Pick("Operator", null);
        public decimal Percent { get; set; }
        public bool UseRoundUpTo { get; set; }
        public decimal RoundUpTo { get; set; }
    }

    /// <summary>
    /// SetCompanyLabels fills this; the UDF labels and Show flags pair up by their number.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CustomerLabelsProperties
    {
        public string CustomerLabelUDF1 { get; set; }
        public string CustomerLabelUDF2 { get; set; }
        public string CustomerLabelUDF3 { get; set; }
        public string CustomerLabelUDF4 { get; set; }
        public string CustomerLabelUDF5 { get; set; }
        public string CustomerLabelUDF6 { get; set; }
        public string CustomerLabelUDF7 { get; set; }
        public string CustomerLabelUDF8 { get; set; }
        public bool ShowCustUDF1 { get; set; }
        public bool ShowCustUDF2 { get; set; }
        public bool ShowCustUDF3 { get; set; }
        public bool ShowCustUDF4 { get; set; }
        public bool ShowCustUDF5 { get; set; }
        public bool ShowCustUDF6 { get; set; }
        public bool ShowCustUDF7 { get; set; }
        public bool ShowCustUDF8 { get; set; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class WorkOrderPrintProperties
    {
        public bool ShowCustomerCompany { get; set; }
        public bool ShowCustomerName { get; set; }
        public bool ShowCustomerEmail { get; set; }
        public bool ShowCustomerPhone { get; set; }
        public bool ShowCustUDF1 { get; set; }
        public bool ShowCustUDF2 { get; set; }
        public bool ShowCustUDF3 { get; set; }
        public bool ShowCustUDF4 { get; set; }
        public bool ShowCustUDF5 { get; set; }
        public bool ShowCustUDF6 { get; set; }
        public bool ShowCustUDF7 { get; set; }
        public bool ShowCustUDF8 { get; set; }
    }

    // One document trailer of a transaction type, with that type's receipt title, as an unbound grid row holds it.
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DocTrailerProperties
    {
        /// <summary>
        /// Browsable(false) hides the ids from the grid while keeping them on the row object.
        /// </summary>
        [Browsable(false)] public long Id { get; set; }
        [Browsable(false)] public long TransactionTypeId { get; set; }
        /// <summary>
        /// ReadOnly(true) shows the type in the grid but blocks editing it.
        /// </summary>
        [ReadOnly(true)] public string DocType { get; set; }
        public string DocTitle { get; set; }
        public string DocTrailer { get; set; }
    }

    // A drop-down of the choices CompanyInfoProperties lists for the property, shown by name.
    public class LookupConverter : TypeConverter
    {
        /// <summary>
        /// Looks up the choices by the grid row's property name. With no context, no property
        /// descriptor or a name not in Choices, it returns an empty list, so the drop-down is empty
        /// and any typed name converts to null.
        /// </summary>
        static List<FilterTypeBase> Items(ITypeDescriptorContext context) =>
            context?.PropertyDescriptor != null && CompanyInfoProperties.Choices.TryGetValue(context.PropertyDescriptor.Name, out var list) ? list() : new List<FilterTypeBase>();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// Exclusive values mean the grid offers only the listed items and no free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
        /// <summary>
        /// The factory runs each time the values are requested, so the drop-down gets a fresh list.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(Items(context));
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        /// <summary>
        /// Matches on Name exactly, case-sensitive, and takes the first match. An unknown name
        /// yields null rather than throwing: in the Operator row, "-" gives the item with Id 2 and
        /// "x" gives null.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string name ? Items(context).FirstOrDefault(i => i.Name == name) : base.ConvertFrom(context, culture, value);

        /// <summary>
        /// A null value, or one that is not a FilterTypeBase, shows as an empty string. ConvertFrom
        /// matches this name back, so names must be unique within a list for a pick to survive the
        /// round trip.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
            destinationType == typeof(string) ? (value as FilterTypeBase)?.Name ?? string.Empty : base.ConvertTo(context, culture, value, destinationType);
    }

    // A grid row whose value is kept in the row itself rather than in a property of the grid's object.
    public class UnboundPropertyRow : PropertyDescriptor
    {
        readonly Type _type;
        readonly string _category;
        string _description;
        TypeConverter _converter;
        DisplayAttribute _display;
        /// <summary>
        /// The row's only value storage. GetValue and SetValue ignore the component, so every
        /// object the row is used with shares this value.
        /// </summary>
        object _value;

        /// <summary>
        /// base(name, null) passes no attributes, so category, description, converter and display
        /// name come from the fields and overrides here instead.
        /// </summary>
        public UnboundPropertyRow(string name, Type type, string category) : base(name, null)
        {
            _type = type;
            _category = category;
        }

        /// <summary>
        /// These setters run after construction; the grid reads the results through the overrides
        /// below.
        /// </summary>
        public void SetDescription(string description) => _description = description;
        public void SetConverter(TypeConverter converter) => _converter = converter;
        public void AddDisplayAttribute(DisplayAttribute display) => _display = display;

        public override string Category => _category;
        public override string Description => _description;
        /// <summary>
        /// Falls back to Name when no DisplayAttribute is set or when its Name is null.
        /// </summary>
        public override string DisplayName => _display?.Name ?? Name;
        /// <summary>
        /// Without a set converter, the base descriptor's converter for PropertyType is used.
        /// </summary>
        public override TypeConverter Converter => _converter ?? base.Converter;
        /// <summary>
        /// The value lives on no component, so the row claims object as its component type.
        /// </summary>
        public override Type ComponentType => typeof(object);
        public override bool IsReadOnly => false;
        public override Type PropertyType => _type;
        /// <summary>
        /// There is no default to reset to, and returning false from ShouldSerializeValue means the
        /// grid never marks the value as changed.
        /// </summary>
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => false;
        public override object GetValue(object component) => _value;
        public override void SetValue(object component, object value)
        {
            _value = value;
            // Stores the value first, then raises the descriptor's value-changed handlers for this
            // component, so handlers added through AddValueChanged already see the new value.
            OnValueChanged(component, EventArgs.Empty);
        }
    }
}
