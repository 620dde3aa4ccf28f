/*
 * Copies a CompanyInfo row's values into bindable properties when it is built, and fills the other
 * set-up data on demand. Each Get or GetAndSet method queries rows for that same row's company
 * code through the shared persistence manager, then stores them in a property or refills a list.
 * Those properties and lists are set only when their method runs, so the screen must call them
 * before it binds. When a one-per-company row is missing, the customer-info layouts, pole display
 * settings and SMS account are created and added to the manager; labels and settings are not.
 * ResultsDTO carries a step's success flag and message.
 */
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The company set-up screen's values: the company's own settings as plain properties read
    /// from CompanyInfo (the screen writes them back), and the company's settings, labels,
    /// customer-info layouts, stores, speed menus and cover letters as the screen edits them.
    /// </summary>
    public class CompanySetupViewModel : BaseViewModel
    {
        /// <summary>
        /// The row read at construction; its CompanyCode is the value every ForCompany query
        /// filters on, so all company-scoped lists come from this one company.
        /// </summary>
        private readonly CompanyInfo _companyInfo;
        /// <summary>
        /// Handed on to the parts that log (SO_CustomerInfoConfig.Create and each
        /// InvGroupViewModel); the level is passed on as the string given here.
        /// </summary>
        private readonly ILoggingService _logger;
        private readonly string _loggingLevel;

        /// <summary>
        /// Load runs before the lookup list is built, so every plain property already holds the
        /// row's value once construction ends; later edits change only these properties, not the
        /// CompanyInfo, until the screen writes them back.
        /// </summary>
        public CompanySetupViewModel(CompanyInfo companyInfo, ILoggingService logger, string loggingLevel)
        {
            _companyInfo = companyInfo;
            _logger = logger;
            _loggingLevel = loggingLevel;
            Load(companyInfo);
            // One lookup per member of AvailableCustomerFieldEnums, in the order Enum.GetValues
            // returns them (by value); the id is the member's number widened to long and the text
            // is its identifier, so a member worth 3 becomes an entry with id 3.
            AvailableFields = Enum.GetValues(typeof(AvailableCustomerFieldEnums)).Cast<AvailableCustomerFieldEnums>()
                .Select(f => new GeneralLookupViewModel((long)f, f.ToString())).ToList();
        }

        /// <summary>
        /// Copies the row field by field, and several property names differ from their columns
        /// (DefaultCompanyMin goes to DefaultMin, InvUseNaturalSort to UseNaturalSort), so adding a
        /// setting means adding a property and a line here.
        /// </summary>
        private void Load(CompanyInfo companyInfo)
        {
            Motto = companyInfo.Motto;
            AllowCreateInv = companyInfo.AllowCreateInv;
            AllowMultiPO = companyInfo.AllowMultiPO;
            AllowMultiVendor = companyInfo.AllowMultiVendor;
            AllowPI = companyInfo.AllowPI;
            AllowRtLoyalty = companyInfo.AllowRtLoyalty;
            DefaultMin = companyInfo.DefaultCompanyMin;
            DefaultMax = companyInfo.DefaultCompanyMax;
            // Convert.ToBoolean turns a stored value that is not already a bool into the flag; if
            // the column holds a number, any nonzero value is true, so 0 gives false and 2 gives
            // true. The same holds for every Convert.ToBoolean line below.
            SaleRequiresCustomer = Convert.ToBoolean(companyInfo.SaleRequiresCustomer);
            TransactionNotes1Label = companyInfo.TransactionNotes1Label;
            TransactionNotes2Label = companyInfo.TransactionNotes2Label;
            TransactionNotes3Label = companyInfo.TransactionNotes3Label;
            TransactionNotes4Label = companyInfo.TransactionNotes4Label;
            TransactionNotesLongLabel = companyInfo.TransactionNotesLongLabel;
            DisplayProductImages = Convert.ToBoolean(companyInfo.DisplayProductImages);
            DefaultCommissionRate = companyInfo.DefaultCommissionRate;
            POS_ShowBarcodeSearch = companyInfo.POSShowBarcodeSearch;
            POS_ShowProductLookup = companyInfo.POSShowProductLookup;
            POS_ShowProductList = companyInfo.POSShowProductList;
            // Widened to long so it matches the ids in NullActionIOptions: 0 is the Leave Empty
            // choice and 1 is Use Store Address.
            NullActionOption = Convert.ToInt64(companyInfo.SOBillToNullAction);
            ReturnElligibleDays = companyInfo.ReturnElligibleDays;
            AllowPromotionsOnSalesOrders = companyInfo.AllowPromotionsOnSalesOrders;
            EnforceEligibleReturnDays = companyInfo.EnforceReturnElligibleDays;
            // Both ids are nullable, so a company with no default menu or cover letter chosen
            // keeps null rather than 0.
            DefaultCompanySpeedMenuId = companyInfo.DefaultSpeedMenuId;
            PoCoverLetterDefId = companyInfo.PoCoverLetterDefId;
            DOBReqOnAgeRestricted = Convert.ToBoolean(companyInfo.DOBReqOnAgeRestricted);
            DLReqOnAgeRestricted = Convert.ToBoolean(companyInfo.DLReqOnAgeRestricted);
            DefaultHourlyLaborRate = companyInfo.DefaultHourlyLaborRate;
            WorkOrderDisclaimer = companyInfo.WorkOrderDisclaimer;
            UseSoMinDeposit = companyInfo.UseSOMinDeposit;
            // The SOMinDeposit value is copied unchanged into SOMinDepositPercent, with no scaling
            // on the way in.
            SOMinDepositPercent = companyInfo.SOMinDeposit;
            MailChimpApiKey = companyInfo.MailChimpApiKey;
            NoRecReturnReqCust = Convert.ToBoolean(companyInfo.NoRecReturnReqCust);
            ReturnRequiresCustomer = Convert.ToBoolean(companyInfo.ReturnRequiresCustomer);
            EnableFlashItems = companyInfo.EnableFlashItems;
            PayrocApiBaseUrl = companyInfo.PayrocApiBaseUrl;
            CostDecimalPlaces = companyInfo.CostDecimalPlaces;
            PrintStoreName = companyInfo.PrintStoreNameOnReceipt;
            ShowArChargeOnReceipt = companyInfo.ShowArChargeOnReceipt;
            UsePosTimeout = companyInfo.UsePosTimeout;
            PosTimeoutSeconds = companyInfo.PosTimeoutSeconds;
            PosTimeoutReceiptAction = companyInfo.PosTimeoutReceiptAction;
            PosTimeoutTransferAction = companyInfo.PosTimeoutTransferAction;
            IncludeFreightInCost = companyInfo.IncludeFreightInCost;
            IncludeDiscountInCost = companyInfo.IncludeDiscountInCost;
            FilterCustomersByStore = companyInfo.FilterCustomersByStore;
            EPSRequestToken = Convert.ToBoolean(companyInfo.EPSRequestToken);
            ShowDiscountByAmount = companyInfo.ShowDiscountByAmount;
            ShowDiscountByPercent = companyInfo.ShowDiscountByPercent;
            ShowSetPrice = companyInfo.ShowSetPrice;
            PrintUsernameOnReceipt = companyInfo.PrintUsernameOnReceipt;
            BypassReturnReason = companyInfo.BypassReturnReason;
            BypassVoidReason = companyInfo.BypassVoidReason;
            ReceivingVerifyQty = Convert.ToBoolean(companyInfo.ReceivingVerifyQty);
            ZoutDepartmentLimit = companyInfo.ZoutDepartmentLimit;
            ZoutShowDepartments = companyInfo.ZoutShowDepartments;
            ZoutShowHourBreakdown = companyInfo.ZoutShowHourBreakdown;
            CustomLayoutLevel = companyInfo.CustomLayoutLevel;
            ReceiptSortFieldEnum = companyInfo.ReceiptSortFieldEnum;
            HistoryDefShowComplete = companyInfo.HistoryDefShowComplete;
            HistoryDefShowHeld = companyInfo.HistoryDefShowHeld;
            HistoryDefShowOpen = companyInfo.HistoryDefShowOpen;
            HistoryDefShowReturnStarted = companyInfo.HistoryDefShowReturnStarted;
            HistoryDefShowVoided = companyInfo.HistoryDefShowVoided;
            UseNaturalSort = companyInfo.InvUseNaturalSort;
            ConsolidateCart = Convert.ToBoolean(companyInfo.ConsolidateCart);
            UseAstroLoyalty = companyInfo.UseAstroLoyalty;
            AstroAPIPassword = companyInfo.AstroAPIPassword;
            AstroAPIUsername = companyInfo.AstroAPIUsername;
            Pos_ShowQuickScan = companyInfo.POSShowQuickScan;
            LoyaltyPointDollarValue = companyInfo.LoyaltyPointsDollarValue;
            // If the stored threshold has a fraction, Convert.ToInt32 rounds to the nearest whole
            // number with halves going to even (2.5 gives 2, 3.5 gives 4); a value beyond the int
            // range throws here and stops the constructor.
            RtLoyaltyPointThreshhold = Convert.ToInt32(companyInfo.RtLoyaltyPointThreshhold);
            DefaultNewPoStatus = companyInfo.DefaultNewPoStatus;
            CashAdvantageEnabled = companyInfo.CashAdvantageEnabled;
            CashAdvantagePerc = companyInfo.CashAdvantagePerc;
            WoBarcodeEnabled = companyInfo.WoBarcodeEnabled;
            WoFlashEnabled = companyInfo.WoProductFlashEnabled;
            WoProductLookupEnabled = companyInfo.WoProductLookupEnabled;
            WoSearchCatalogEnabled = companyInfo.WoProductSearchEnabled;
            WoLaborEnabled = companyInfo.WoLaborEnabled;
            UseNaturalSortForSku = companyInfo.UseNaturalSortForSku;
            UseNaturalSortForSkuExt = companyInfo.UseNaturalSortForSkuExt;
            QtyIncreaseIncludesDiscounts = Convert.ToBoolean(companyInfo.QtyIncreaseIncludesDiscounts);
            RestockingFeePercent = companyInfo.RestockingFeePercent;
            ShowWOCustomerTab = companyInfo.ShowWOCustomerTab;
            InvManagementOption = companyInfo.InvManagementOption;
            // Casting a number to an enum never checks membership, so a stored value with no named
            // member is kept as that raw number rather than failing.
            SpecialOrderAction = (SpecialOrderActionEnums)Convert.ToInt32(companyInfo.SpecialOrderAction);
            PoCostField = (PoCostFieldEnum)companyInfo.PoCostField;
            SO_InvAction = (SO_InventoryActionEnum)Convert.ToInt32(companyInfo.SOInventoryAction);
            // SOFillAction uses the same SpecialOrderActionEnums as SpecialOrderAction, so both
            // columns follow one numbering.
            SOFillAction = (SpecialOrderActionEnums)Convert.ToInt32(companyInfo.SOFillAction);
            CompanyName = companyInfo.CompanyName;
            // A missing start or end hour becomes 9 and 21 respectively, so a company that never
            // set them gets a working day from hour 9 to hour 21.
            SchedulerWorkingHoursStart = companyInfo.SchedulerWorkingHoursStart.GetValueOrDefault(9);
            SchedulerWorkingHoursEnd = companyInfo.SchedulerWorkingHoursEnd.GetValueOrDefault(21);
        }

        public string Motto { get => Get<string>(); set => Set(value); }
        public bool AllowCreateInv { get => Get<bool>(); set => Set(value); }
        public bool AllowMultiPO { get => Get<bool>(); set => Set(value); }
        public bool AllowMultiVendor { get => Get<bool>(); set => Set(value); }
        public bool AllowPI { get => Get<bool>(); set => Set(value); }
        public bool AllowRtLoyalty { get => Get<bool>(); set => Set(value); }
        public int DefaultMin { get => Get<int>(); set => Set(value); }
        public int DefaultMax { get => Get<int>(); set => Set(value); }
        public bool SaleRequiresCustomer { get => Get<bool>(); set => Set(value); }
        public string TransactionNotes1Label { get => Get<string>(); set => Set(value); }
        public string TransactionNotes2Label { get => Get<string>(); set => Set(value); }
        public string TransactionNotes3Label { get => Get<string>(); set => Set(value); }
        public string TransactionNotes4Label { get => Get<string>(); set => Set(value); }
        public string TransactionNotesLongLabel { get => Get<string>(); set => Set(value); }
        public bool DisplayProductImages { get => Get<bool>(); set => Set(value); }
        public decimal DefaultCommissionRate { get => Get<decimal>(); set => Set(value); }
        public bool POS_ShowBarcodeSearch { get => Get<bool>(); set => Set(value); }
        public bool POS_ShowProductLookup { get => Get<bool>(); set => Set(value); }
        public bool POS_ShowProductList { get => Get<bool>(); set => Set(value); }
        public long NullActionOption { get => Get<long>(); set => Set(value); }
        public int ReturnElligibleDays { get => Get<int>(); set => Set(value); }
        public bool AllowPromotionsOnSalesOrders { get => Get<bool>(); set => Set(value); }
        public bool EnforceEligibleReturnDays { get => Get<bool>(); set => Set(value); }
        public long? DefaultCompanySpeedMenuId { get => Get<long?>(); set => Set(value); }
        public long? PoCoverLetterDefId { get => Get<long?>(); set => Set(value); }
        public bool DOBReqOnAgeRestricted { get => Get<bool>(); set => Set(value); }
        public bool DLReqOnAgeRestricted { get => Get<bool>(); set => Set(value); }
        public decimal DefaultHourlyLaborRate { get => Get<decimal>(); set => Set(value); }
        public string WorkOrderDisclaimer { get => Get<string>(); set => Set(value); }
        public bool UseSoMinDeposit { get => Get<bool>(); set => Set(value); }
        public decimal SOMinDepositPercent { get => Get<decimal>(); set => Set(value); }
        public string MailChimpApiKey { get => Get<string>(); set => Set(value); }
        public bool NoRecReturnReqCust { get => Get<bool>(); set => Set(value); }
        public bool ReturnRequiresCustomer { get => Get<bool>(); set => Set(value); }
        public bool EnableFlashItems { get => Get<bool>(); set => Set(value); }
        public string PayrocApiBaseUrl { get => Get<string>(); set => Set(value); }
        public decimal CostDecimalPlaces { get => Get<decimal>(); set => Set(value); }
        public bool PrintStoreName { get => Get<bool>(); set => Set(value); }
        public bool ShowArChargeOnReceipt { get => Get<bool>(); set => Set(value); }
        public bool UsePosTimeout { get => Get<bool>(); set => Set(value); }
        public int PosTimeoutSeconds { get => Get<int>(); set => Set(value); }
        public int PosTimeoutReceiptAction { get => Get<int>(); set => Set(value); }
        public int PosTimeoutTransferAction { get => Get<int>(); set => Set(value); }
        public bool IncludeFreightInCost { get => Get<bool>(); set => Set(value); }
        public bool IncludeDiscountInCost { get => Get<bool>(); set => Set(value); }
        public bool FilterCustomersByStore { get => Get<bool>(); set => Set(value); }
        public bool EPSRequestToken { get => Get<bool>(); set => Set(value); }
        public bool ShowDiscountByAmount { get => Get<bool>(); set => Set(value); }
        public bool ShowDiscountByPercent { get => Get<bool>(); set => Set(value); }
        public bool ShowSetPrice { get => Get<bool>(); set => Set(value); }
        public bool PrintUsernameOnReceipt { get => Get<bool>(); set => Set(value); }
        public bool BypassReturnReason { get => Get<bool>(); set => Set(value); }
        public bool BypassVoidReason { get => Get<bool>(); set => Set(value); }
        public bool ReceivingVerifyQty { get => Get<bool>(); set => Set(value); }
        public int ZoutDepartmentLimit { get => Get<int>(); set => Set(value); }
        public bool ZoutShowDepartments { get => Get<bool>(); set => Set(value); }
        public bool ZoutShowHourBreakdown { get => Get<bool>(); set => Set(value); }
        public int CustomLayoutLevel { get => Get<int>(); set => Set(value); }
        public int ReceiptSortFieldEnum { get => Get<int>(); set => Set(value); }
        public bool HistoryDefShowComplete { get => Get<bool>(); set => Set(value); }
        public bool HistoryDefShowHeld { get => Get<bool>(); set => Set(value); }
        public bool HistoryDefShowOpen { get => Get<bool>(); set => Set(value); }
        public bool HistoryDefShowReturnStarted { get => Get<bool>(); set => Set(value); }
        public bool HistoryDefShowVoided { get => Get<bool>(); set => Set(value); }
        public bool UseNaturalSort { get => Get<bool>(); set => Set(value); }
        public bool ConsolidateCart { get => Get<bool>(); set => Set(value); }
        public bool UseAstroLoyalty { get => Get<bool>(); set => Set(value); }
        public string AstroAPIPassword { get => Get<string>(); set => Set(value); }
        public string AstroAPIUsername { get => Get<string>(); set => Set(value); }
        public bool Pos_ShowQuickScan { get => Get<bool>(); set => Set(value); }
        public decimal LoyaltyPointDollarValue { get => Get<decimal>(); set => Set(value); }
        public int RtLoyaltyPointThreshhold { get => Get<int>(); set => Set(value); }
        public int DefaultNewPoStatus { get => Get<int>(); set => Set(value); }
        public bool CashAdvantageEnabled { get => Get<bool>(); set => Set(value); }
        public decimal CashAdvantagePerc { get => Get<decimal>(); set => Set(value); }
        public bool WoBarcodeEnabled { get => Get<bool>(); set => Set(value); }
        public bool WoFlashEnabled { get => Get<bool>(); set => Set(value); }
        public bool WoProductLookupEnabled { get => Get<bool>(); set => Set(value); }
        public bool WoSearchCatalogEnabled { get => Get<bool>(); set => Set(value); }
        public bool WoLaborEnabled { get => Get<bool>(); set => Set(value); }
        public bool UseNaturalSortForSku { get => Get<bool>(); set => Set(value); }
        public bool UseNaturalSortForSkuExt { get => Get<bool>(); set => Set(value); }
        public bool QtyIncreaseIncludesDiscounts { get => Get<bool>(); set => Set(value); }
        public decimal RestockingFeePercent { get => Get<decimal>(); set => Set(value); }
        public bool ShowWOCustomerTab { get => Get<bool>(); set => Set(value); }
        public short InvManagementOption { get => Get<short>(); set => Set(value); }
        public SpecialOrderActionEnums SpecialOrderAction { get => Get<SpecialOrderActionEnums>(); set => Set(value); }
        public PoCostFieldEnum PoCostField { get => Get<PoCostFieldEnum>(); set => Set(value); }
        public SO_InventoryActionEnum SO_InvAction { get => Get<SO_InventoryActionEnum>(); set => Set(value); }
        public SpecialOrderActionEnums SOFillAction { get => Get<SpecialOrderActionEnums>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public int SchedulerWorkingHoursStart { get => Get<int>(); set => Set(value); }
        public int SchedulerWorkingHoursEnd { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Load does not assign the six properties from here to GiveTo, so they hold whatever Get
        /// returns until the screen sets them.
        /// </summary>
        public SO_WithDepositPrefEnum SO_WithDepositPref { get => Get<SO_WithDepositPrefEnum>(); set => Set(value); }
        public bool UseMac { get => Get<bool>(); set => Set(value); }
        public bool CashAdvMigrating { get => Get<bool>(); set => Set(value); }
        public int CashAdvGlobalSel { get => Get<int>(); set => Set(value); }
        public int TakeFrom { get => Get<int>(); set => Set(value); }
        public int GiveTo { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// The entity-valued properties below are assigned only by their Get methods; CompanyLabel
        /// and CompanySettings can still be null afterwards, because no row is created for them.
        /// </summary>
        public CompanySettings CompanySettings { get => Get<CompanySettings>(); set => Set(value); }
        public CompanyLabel CompanyLabel { get => Get<CompanyLabel>(); set => Set(value); }
        public CustomerInfoConfiguration CustomerInfoConfig { get => Get<CustomerInfoConfiguration>(); set => Set(value); }
        public SO_CustomerInfoConfig SOCustomerInfoConfig { get => Get<SO_CustomerInfoConfig>(); set => Set(value); }
        public SmsConfig SmsConfig { get => Get<SmsConfig>(); set => Set(value); }
        public PoleDisplaySettings PoleDisplaySettings { get => Get<PoleDisplaySettings>(); set => Set(value); }
        /// <summary>
        /// Getter-only and filled once in the constructor; it never changes afterwards.
        /// </summary>
        public List<GeneralLookupViewModel> AvailableFields { get; }
        /// <summary>
        /// Fixed pick lists built for each instance; each id is the number a setting holds, so
        /// choosing Use Store Address stores 1 in NullActionOption.
        /// </summary>
        public List<GeneralLookupViewModel> DiscountUIs { get; } = new List<GeneralLookupViewModel> { new GeneralLookupViewModel(0, "Amount and Percent"), new GeneralLookupViewModel(1, "Percent Only"), new GeneralLookupViewModel(2, "Amount Only") };
        public List<GeneralLookupViewModel> SubtractAddRemoveLocations { get; } = new List<GeneralLookupViewModel> { new GeneralLookupViewModel(0, "Sending Store"), new GeneralLookupViewModel(1, "Receiving Store") };
        public List<GeneralLookupViewModel> NullActionIOptions { get; } = new List<GeneralLookupViewModel> { new GeneralLookupViewModel(0, "Leave Empty"), new GeneralLookupViewModel(1, "Use Store Address") };
        /// <summary>
        /// Kept beside InvGroups so changes can be made on the entities while the grid shows view
        /// models; GetAndSetInvGroups replaces this list with a new object, whereas InvGroups is
        /// refilled in place.
        /// </summary>
        public EntityList<InvGroup> InvGroupEntities { get; private set; } = new EntityList<InvGroup>();
        /// <summary>
        /// The getter-only lists are refilled in place with Clear and AddRange, so a grid bound
        /// once keeps the same object; List&lt;T&gt; raises no change events, so the screen must
        /// refresh itself after a reload.
        /// </summary>
        public List<InvGroupViewModel> InvGroups { get; } = new List<InvGroupViewModel>();
        public InvGroupViewModel SelectedInvGroup { get => Get<InvGroupViewModel>(); set => Set(value); }
        public List<SpeedMenuViewModel> SpeedMenus { get; } = new List<SpeedMenuViewModel>();
        public List<ReportDefinitionViewModel> PoCoverLetters { get; } = new List<ReportDefinitionViewModel>();
        /// <summary>
        /// Each GetPriceLevelFormulas call assigns a new list, so anything still holding the
        /// earlier one keeps the old rows until it is pointed at this property again.
        /// </summary>
        public EntityList<PriceLevelFormula> PriceLevelFormulas { get; private set; } = new EntityList<PriceLevelFormula>();

        /// <summary>
        /// Evaluated on each use, so it always goes through whatever manager GlobalPM holds at that
        /// moment.
        /// </summary>
        private PersistenceManager Pm => GlobalPM.Instance.PersistenceManager;

        /// <summary>
        /// One equality query of T on the given column against this company's code, run with the
        /// global query strategy; each caller passes the CompanyCode column of T's own data row.
        /// </summary>
        private EntityList<T> ForCompany<T>(EntityColumn companyColumn) where T : Entity
        {
            RdbQuery q = new RdbQuery(typeof(T));
            q.AddClause(companyColumn, EntityQueryOp.EQ, _companyInfo.CompanyCode);
            return Pm.GetEntities<T>(q, GlobalPM.Instance.GetQueryStrategy());
        }

        /// <summary>
        /// The company's line layout for the customer panel; a new one when it has none yet.
        /// </summary>
        public void GetCustomerInfoConfiguration()
        {
            // FirstOrDefault keeps only the first row if several match, and ?? runs Create only
            // when the query found none.
            CustomerInfoConfig = ForCompany<CustomerInfoConfiguration>(CustomerInfoConfigurationDataRow.CompanyCodeEntityColumn).FirstOrDefault()
                ?? CustomerInfoConfiguration.Create(Pm, GlobalPM.Instance.GetQueryStrategy(), _companyInfo.CompanyCode);
        }

        public void GetSOCustomerInfoConfiguration()
        {
            // The same fallback as the customer panel, but this Create takes the logger and level
            // instead of a query strategy.
            SOCustomerInfoConfig = ForCompany<SO_CustomerInfoConfig>(SO_CustomerInfoConfigDataRow.CompanyCodeEntityColumn).FirstOrDefault()
                ?? SO_CustomerInfoConfig.Create(Pm, _companyInfo.CompanyCode, _logger, _loggingLevel);
        }

        /// <summary>
        /// Reloads the company's inventory groups, sorted by DisplayName, and keeps the current
        /// selection when that group still exists.
        /// </summary>
        public void GetAndSetInvGroups()
        {
            InvGroupEntities = ForCompany<InvGroup>(InvGroupDataRow.CompanyCodeEntityColumn);
            InvGroups.Clear();
            InvGroups.AddRange(InvGroupEntities.OrderBy(i => i.DisplayName).Select(i => new InvGroupViewModel(i, _logger, _loggingLevel)));
            // The old selection is read before it is replaced. With group 5 selected, a reload
            // that still holds 5 selects it again; if 5 is gone, the first group by name is
            // chosen; an empty list leaves null.
            SelectedInvGroup = InvGroups.FirstOrDefault(i => i.InvGroupId == SelectedInvGroup?.InvGroupId) ?? InvGroups.FirstOrDefault();
        }

        public void GetAndSetSpeedMenus()
        {
            // Cleared first, so repeated calls never duplicate menus.
            SpeedMenus.Clear();
            // Menus with MarkedForDeletion set are dropped before sorting by DisplayName, so they
            // never reach the screen.
            SpeedMenus.AddRange(ForCompany<RT2_5.Models.SpeedMenu>(SpeedMenuDataRow.CompanyCodeEntityColumn).Where(s => !s.MarkedForDeletion)
                .OrderBy(s => s.DisplayName).Select(s => new SpeedMenuViewModel(s)));
        }

        /// <summary>
        /// Reads the speed menus from the database again, after one was added, edited or removed.
        /// </summary>
        public void RefetchSpeedMenus()
        {
            // Cleared before the query runs, so if the query throws the list is left empty.
            SpeedMenus.Clear();
            RdbQuery q = new RdbQuery(typeof(RT2_5.Models.SpeedMenu));
            q.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, _companyInfo.CompanyCode);
            // DataSourceOnly sends the query to the database rather than answering it from the
            // cache, so a menu just added, renamed or flagged for deletion shows as stored; the
            // same deletion filter and sort apply.
            SpeedMenus.AddRange(Pm.GetEntities<RT2_5.Models.SpeedMenu>(q, QueryStrategy.DataSourceOnly).Where(s => !s.MarkedForDeletion)
                .OrderBy(s => s.DisplayName).Select(s => new SpeedMenuViewModel(s)));
        }

        /// <summary>
        /// Every report layout can serve as the purchase-order cover letter.
        /// </summary>
        public void GetAndSetPoCoverLetters()
        {
            PoCoverLetters.Clear();
            // The query has no clause, so report definitions are listed whatever company they
            // belong to, sorted by ReportName and wrapped one view model each.
            PoCoverLetters.AddRange(Pm.GetEntities<ReportDefinition>(new RdbQuery(typeof(ReportDefinition)), GlobalPM.Instance.GetQueryStrategy())
                .OrderBy(r => r.ReportName).Select(r => new ReportDefinitionViewModel(r)));
        }

        public void GetPriceLevelFormulas()
        {
            PriceLevelFormulas = ForCompany<PriceLevelFormula>(PriceLevelFormulaDataRow.CompanyCodeEntityColumn);
        }

        public void GetPoleDisplaySettings()
        {
            // Only the first matching row is used.
            PoleDisplaySettings = ForCompany<PoleDisplaySettings>(PoleDisplaySettingsDataRow.CompanyCodeEntityColumn).FirstOrDefault();
            if (PoleDisplaySettings != null)
                return;
            // With none stored, a new row is created for this company and added to the manager, so
            // it is saved along with the rest of the set-up.
            PoleDisplaySettings = Pm.CreateEntity<PoleDisplaySettings>();
            // Only the company code is set; the other fields keep whatever CreateEntity gives
            // them.
            PoleDisplaySettings.CompanyCode = _companyInfo.CompanyCode;
            Pm.AddEntity(PoleDisplaySettings);
        }

        public void GetCompanyLabels()
        {
            // No label row is created, so CompanyLabel stays null for a company without one and
            // the screen must allow for that.
            CompanyLabel = ForCompany<CompanyLabel>(CompanyLabelDataRow.CompanyCodeEntityColumn).FirstOrDefault();
        }

        /// <summary>
        /// The company's settings row, and the SMS account, which is kept once for the database
        /// (a new one, saved with the set-up, when there is none yet).
        /// </summary>
        public void GetCompanySettings()
        {
            // Null when the company has no settings row; nothing is created here.
            CompanySettings = ForCompany<CompanySettings>(CompanySettingsDataRow.CompanyCodeEntityColumn).FirstOrDefault();
            // The query has no company clause, so the first SmsConfig in the table is used
            // whichever company it carries.
            SmsConfig = Pm.GetEntities<SmsConfig>(new RdbQuery(typeof(SmsConfig)), GlobalPM.Instance.GetQueryStrategy()).FirstOrDefault();
            if (SmsConfig != null)
                return;
            SmsConfig = Pm.CreateEntity<SmsConfig>();
            // The new row takes its company code from GlobalPM rather than from the CompanyInfo
            // this view model was built with.
            SmsConfig.CompanyCode = GlobalPM.Instance.CompanyCode;
            Pm.AddEntity(SmsConfig);
        }
    }

    /// <summary>
    /// The outcome of a set-up step: whether it worked, and why not.
    /// </summary>
    public class ResultsDTO
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
