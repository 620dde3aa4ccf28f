/*
 * Holds the state of an estimate (a transaction with status "Held" and type id 7) that is being
 * created or edited for a customer, and turns that state into persisted entities. Either
 * constructor sets the customer, group, workstation and transaction number, then BaseSetup loads
 * the location tax rate by company, state and zip, along with the group's category tax rules when
 * exemptions are enabled. RecalculateEstimate pushes the customer, the location rate and the
 * matching category rule into each item. The totals are re-summed from EstimateItems on every
 * read. SaveNewEstimate and UpdateEstimate copy them, with per-item values, onto the Transaction
 * and its detail rows, then save everything as one list through GlobalPM.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Newtonsoft.Json;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Estimate must be set, either by the Transaction constructor or by CreateNewEstimate, before
    /// SaveNewEstimate, UpdateEstimate or UpdateCommonDetails run, because they all dereference it.
    /// </summary>
    public class AddOrUpdateEstimateViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// Holds "&lt;workstation name&gt;-&lt;sequence&gt;" for a new estimate, or the stored
        /// number for an existing one. It is empty if the sequence lookup failed.
        /// </summary>
        private string _transactionNumber;

        private List<InvGroupCategoryTaxRuleViewModel> _invGroupCategories;
        private InvGroup _invGroup;
        private ObservableCollection<AddressViewModel> _addresses;
        private Customer _customer;
        private ObservableCollection<EstimateItemViewModel> _estimateItems;
        /// <summary>
        /// The first constructor assigns both this field and the WorkstationId property, so a
        /// change notification is still raised.
        /// </summary>
        private long _workstationId;

        #endregion

        #region .ctor

        /// <summary>
        /// Starts a new estimate; Estimate stays null until CreateNewEstimate is called. invGroup
        /// must be non-null because BaseSetup reads its State and Zip. The customer is assigned to
        /// the field directly, so no Customer change notification is raised.
        /// </summary>
        public AddOrUpdateEstimateViewModel(Customer customer, InvGroup invGroup, long workstationId)
        {
            InvGroup = invGroup;
            _customer = customer;
            _workstationId = workstationId;
            WorkstationId = workstationId;
            // The number is reserved here, before any items exist. GetNextTransactionNumber reads
            // the workstation from GlobalPM rather than from workstationId.
            TransactionNumber = GetNextTransactionNumber(workstationId);
            BaseSetup(invGroup, workstationId);
        }

        /// <summary>
        /// Shared tail of both constructors. It creates empty item and address collections, queries
        /// TaxRate by company code and the group's state and zip, keeps what GetEntity returns as
        /// CurrentLocationTaxRate, and then loads the category tax rules.
        /// </summary>
        private void BaseSetup(InvGroup invGroup, long workstationId)
        {
            EstimateItems = new ObservableCollection<EstimateItemViewModel>();
            Addresses = new ObservableCollection<AddressViewModel>();
            var query = new RdbQuery(typeof(TaxRate));

            query.AddClause(TaxRateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(TaxRateDataRow.StateEntityColumn, EntityQueryOp.EQ, invGroup.State);
            query.AddClause(TaxRateDataRow.ZipCodeEntityColumn, EntityQueryOp.EQ, invGroup.Zip);
            CurrentLocationTaxRate =
                GlobalPM.Instance.PersistenceManager.GetEntity<TaxRate>(query, GlobalPM.Instance.GetQueryStrategy());
            // Must exist before the next call, which clears and refills this list.
            InvGroupCategories = new List<InvGroupCategoryTaxRuleViewModel>();
            GetInvGroupCategoryTaxRules();
        }

        /// <summary>
        /// Opens an existing estimate: the Transaction itself becomes Estimate, and its number and
        /// workstation are reused instead of drawing a new sequence. BaseSetup starts EstimateItems
        /// empty, so the totals read zero until items are added.
        /// </summary>
        public AddOrUpdateEstimateViewModel(Transaction transaction)
        {
            InvGroup = transaction.InvGroup;
            Estimate = transaction;
            WorkstationId = transaction.WorkstationId;
            _customer = transaction.Customer;
            TransactionNumber = transaction.TransactionNumber;
            BaseSetup(transaction.InvGroup, transaction.WorkstationId);
        }

        #endregion

        #region Observables

        public InvGroup InvGroup
        {
            get { return _invGroup; }
            set
            {
                _invGroup = value;
                NotifyPropertyChanged("InvGroup");
            }
        }

        public ObservableCollection<AddressViewModel> Addresses
        {
            get { return _addresses; }
            set
            {
                _addresses = value;
                NotifyPropertyChanged("Addresses");
            }
        }


        /// <summary>
        /// Formats the workstation name and the next sequence from the view, e.g. name REG1 and
        /// sequence 42 give "REG1-42". Both come from GlobalPM's current workstation. Any exception
        /// is logged and an empty string is returned instead of throwing.
        /// </summary>
        internal string GetNextTransactionNumber(long workstationId)
        {
            var returnValue = string.Empty;
            var localPm = GlobalPM.Instance;
            try
            {
                var nextTransactionSequenceFromView = EntityTools.GetNextTransactionSequenceFromView(localPm.PersistenceManager, localPm.Workstation.WorkstationId, localPm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                returnValue = string.Format("{0}-{1}", GlobalPM.Instance.Workstation.WorkstationName, nextTransactionSequenceFromView);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return returnValue;
        }

        /// <summary>
        /// Creates the Transaction with status "Held", type 7, this view model's number and zero
        /// amounts; the group, workstation and employee come from GlobalPM. Customer must be
        /// non-null because its code and tax certificate number are copied onto the estimate.
        /// </summary>
        internal void CreateNewEstimate()
        {
            Estimate = Transaction.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                GlobalPM.Instance.InvGroup, GlobalPM.Instance.Workstation, GlobalPM.Instance.Employee,
                GlobalPM.Instance.Employee, "Held", 7, TransactionNumber, 0M,
                0M,
                0M, 0M);
            Estimate.CustomerCode = Customer.CustomerCode;
            Estimate.CustomerTIN = Customer.TaxCertificateNumber;
        }

        public Customer Customer
        {
            get { return _customer; }
            set
            {
                _customer = value;
                NotifyPropertyChanged("Customer");
            }
        }

        /// <summary>
        /// Null after the first constructor until CreateNewEstimate runs.
        /// </summary>
        public Transaction Estimate { get; set; }

        /// <summary>
        /// Passed to every item by RecalculateEstimate.
        /// </summary>
        public TaxRate CurrentLocationTaxRate { get; set; }

        public ObservableCollection<EstimateItemViewModel> EstimateItems
        {
            get { return _estimateItems; }
            set
            {
                _estimateItems = value;
                NotifyPropertyChanged("EstimateItems");
            }
        }

        public List<InvGroupCategoryTaxRuleViewModel> InvGroupCategories
        {
            get { return this._invGroupCategories; }
            set
            {
                this._invGroupCategories = value;
                this.NotifyPropertyChanged("InvGroupCategories");
            }
        }

        public String TransactionNumber
        {
            get { return _transactionNumber; }
            set
            {
                _transactionNumber = value;
                NotifyPropertyChanged("TransactionNumber");
            }
        }

        /// <summary>
        /// These customer pass-throughs return null when no customer is set and raise no change
        /// notification of their own.
        /// </summary>
        public string CustomerName
        {
            get { return _customer?.FullName; }
        }

        public string Phone
        {
            get { return _customer?.Phone; }
        }

        public string Email
        {
            get { return _customer?.Email; }
        }


        /// <summary>
        /// Counts detail rows across all items rather than summing Quantity, e.g. items with 3 and
        /// 1 details give 4. The result is zero when EstimateItems is null.
        /// </summary>
        public decimal TotalItems
        {
            get { return EstimateItems?.Sum(i => i.TransactionDetails.Count()) ?? 0; }
        }

        /// <summary>
        /// Example: a DiscountAmount of 2.50 on Quantity -3 adds 7.50, so a returned item also adds
        /// a positive discount.
        /// </summary>
        public decimal TotalDiscounts
        {
            // Discount and tax are stored per unit, so they are multiplied by the unit count
            // (Math.Abs(Quantity)). PriceExt is already an extended amount and is summed as is.
            get { return EstimateItems?.Sum(i => i.DiscountAmount * Math.Abs(i.Quantity)) ?? 0; }
        }

        /// <summary>
        /// Only PriceExt is summed, and no discount is subtracted here.
        /// </summary>
        public decimal SubTotal
        {
            get { return EstimateItems?.Sum(i => i.PriceExt) ?? 0; }
        }

        /// <summary>
        /// Example: a tax of 0.70 on Quantity 2 adds 1.40. Because of Math.Abs, a returned item
        /// also adds positive tax.
        /// </summary>
        public decimal Tax
        {
            get { return EstimateItems?.Sum(i => i.Tax * Math.Abs(i.Quantity)) ?? 0; }
        }

        /// <summary>
        /// TotalDiscounts does not enter this sum.
        /// </summary>
        public decimal Total
        {
            get { return SubTotal + Tax; }
        }

        /// <summary>
        /// Re-applies tax to each item in order, passing Customer, the location rate and the item's
        /// category rule (null when exemptions are off or the code is null) to SetTaxRates. Run it
        /// after the customer or the items change and before reading Tax or saving. An exception
        /// stops the loop at that item and is logged without being rethrown, so later items keep
        /// their old rates.
        /// </summary>
        public void RecalculateEstimate()
        {
            try
            {
                for (var index = 0; index < EstimateItems.Count(); index++)
                {
                    var invGroupCategoryCode = EstimateItems[index].CategoryCode;

                    var taxCtg = GetInvGroupTaxCategory(invGroupCategoryCode);

                    EstimateItems[index].SetTaxRates(Customer, CurrentLocationTaxRate, taxCtg);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }


        /// <summary>
        /// Settable only within this assembly, and UpdateCommonDetails does not copy it onto
        /// Estimate.
        /// </summary>
        public AddressViewModel SelectedBillToAddress { get; internal set; }

        public AddressViewModel SelectedShipToAddress { get; internal set; }

        public long WorkstationId
        {
            get { return _workstationId; }
            set
            {
                _workstationId = value;
                NotifyPropertyChanged("WorkstationId");
            }
        }


        /// <summary>
        /// Gets the InvGroupCategoryTaxRuleViewModel associated with the suppplied categoryCode.
        /// </summary>
        /// <param name="categoryCode"></param>
        /// <returns></returns>
        public InvGroupCategoryTaxRuleViewModel GetTaxCatg(long? categoryCode)
        {
            InvGroupCategoryTaxRuleViewModel returnValue = null;

            if (GlobalPM.Instance.EnableTaxCatgExemptions)
            {
                // Matches on the string form of categoryCode, and a null code becomes an empty
                // string. Unlike GetInvGroupTaxCategory, this takes the first match with no
                // preference for farm rules.
                returnValue =
                    InvGroupCategories?.FirstOrDefault(b => b.CategoryCode.Equals(categoryCode.ToString()));
            }

            return returnValue;
        }

        /// <summary>
        /// Determines the tax rule for the supplied categoryCode, preferring a farm rule for farmer customers.
        /// </summary>
        /// <param name="categoryCode"></param>
        /// <returns></returns>
        internal InvGroupCategoryTaxRuleViewModel GetInvGroupTaxCategory(long? categoryCode)
        {
            // Returns before InvGroupCategories is consulted at all.
            if (!GlobalPM.Instance.EnableTaxCatgExemptions || categoryCode == null)
            {
                return null;
            }

            // Rule codes are compared as strings, so the long code is converted first.
            var ctgTaxRuleList = InvGroupCategories.Where(i => i.CategoryCode == categoryCode.ToString()).ToList();
            InvGroupCategoryTaxRuleViewModel returnValue = null;
            try
            {
                // A farmer gets the first farm rule. If there is none, or the customer is not a
                // farmer or is null, the first non-farm rule is used, e.g. a farmer whose category
                // has only a non-farm rule gets that rule. The result is null when neither kind
                // exists.
                if (Customer?.IsFarmer == true)
                {
                    returnValue = ctgTaxRuleList.FirstOrDefault(i => i.IsFarmRule);
                }

                if (returnValue == null)
                {
                    returnValue = ctgTaxRuleList.FirstOrDefault(i => !i.IsFarmRule);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            return returnValue;
        }

        /// <summary>
        /// Rebuilds InvGroupCategories from the category tax-exemption view, wrapping each row
        /// together with the company code. When exemptions are off, the list is left untouched. A
        /// failure is logged without being rethrown and can leave the list partly filled.
        /// </summary>
        public void GetInvGroupCategoryTaxRules()
        {
            if (GlobalPM.Instance.EnableTaxCatgExemptions)
            {
                try
                {
                    var timingInfo = "Retrieve InvGroupCategoryTaxRules Timing";

                    var timer = DateTime.Now;
                    // Clearing first keeps repeated calls from duplicating rules. The list must
                    // already exist.
                    InvGroupCategories.Clear();

                    timingInfo += $"{Environment.NewLine}Clear VM List Total Milliseconds:{DateTime.Now.Subtract(timer).TotalMilliseconds}";
                    timer = DateTime.Now;

                    var queryStrategy = GlobalPM.Instance.GetQueryStrategy();

                    timingInfo += $"{Environment.NewLine}Get QueryStrategy Total Milliseconds:{DateTime.Now.Subtract(timer).TotalMilliseconds}";

                    timer = DateTime.Now;

                    // The view is filtered on GlobalPM's current InvGroupId, not on the InvGroup
                    // property.
                    var query = new RdbQuery(typeof(viewInvGroupCategoryTaxExemptions));

                    query.AddClause(viewInvGroupCategoryTaxExemptionsDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ,
                        GlobalPM.Instance.InvGroupId);

                    timingInfo += $"{Environment.NewLine}Build Query Total Milliseconds:{DateTime.Now.Subtract(timer).TotalMilliseconds}";
                    timer = DateTime.Now;

                    var categoryExceptions =
                        GlobalPM.Instance.GetEntities<viewInvGroupCategoryTaxExemptions>(query,
                            queryStrategy);

                    timingInfo += $"{Environment.NewLine}Retrieve InvGroupCategoryTaxRules Total Milliseconds:{DateTime.Now.Subtract(timer).TotalMilliseconds}";
                    timer = DateTime.Now;

                    var compCode = GlobalPM.Instance.CompanyCode;

                    timingInfo += $"{Environment.NewLine}Retrieve CompanyCode Total Milliseconds:{DateTime.Now.Subtract(timer).TotalMilliseconds}";
                    timer = DateTime.Now;
                    timer = DateTime.Now;
                    // Adds one rule view model per view row, in the order the rows were returned.
                    for (var index = 0; index < categoryExceptions.Count(); index++)
                    {
                        this.InvGroupCategories.Add(new InvGroupCategoryTaxRuleViewModel(
                            compCode,
                            categoryExceptions[index]));
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }


        }

        /// <summary>
        /// Collects Estimate and every item's detail rows into one list and saves them together in
        /// the finally block. Estimate is stamped with status Held, type 7, the current employee as
        /// both employee and cashier, the current time and this number. UpdateCommonDetails then
        /// copies the totals, which use the items' current tax values. A failure while preparing is
        /// logged, and the save still runs with whatever was collected.
        /// </summary>
        internal void SaveNewEstimate()
        {
            var entityList = new EntityList<Entity>();
            try
            {
                entityList.Add(Estimate);
                Estimate.TransactionStatus = "Held";

                Estimate.EmployeeId = GlobalPM.Instance.Employee.EmployeeId;
                Estimate.Cashier = GlobalPM.Instance.Employee.EmployeeId;
                Estimate.StartDate = DateTime.Now;
                Estimate.TransactionNumber = TransactionNumber;
                Estimate.TransactionTypeId = 7L;

                UpdateCommonDetails();

                var estimateList = EstimateItems?.ToList();

                // EstimateItems must be non-null here. Each item's details receive Estimate.Id as
                // their transaction id.
                foreach (var estimateItem in estimateList)
                {
                    entityList.AddRange(HandleTransactionDetails(estimateItem, Estimate.Id));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
            finally
            {
                // A save that fails is reported to the caller, not taken as done.
                if (GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel).SaveResult?.Ok != true)
                {
                    throw new Exception("The estimate could not be saved.");
                }
            }

            
        }

        /// <summary>
        /// Copies the totals, each re-summed from EstimateItems, plus the customer flags onto
        /// Estimate. Customer must be non-null because CustomerCode is read without a check. A null
        /// IsTaxExempt counts as not exempt, and OutOfStateTaxExempt is cleared every time.
        /// </summary>
        private void UpdateCommonDetails()
        {
            Estimate.TotalDiscounts = TotalDiscounts;
            Estimate.Subtotal = SubTotal;
            Estimate.Taxes = Tax;
            Estimate.Total = Total;
            Estimate.CustomerCode = Customer.CustomerCode;
            Estimate.IsTaxExempt = Customer.IsTaxExempt ?? false;
            Estimate.IsWholesale = Customer.IsWholesaler;
            Estimate.OutOfStateTaxExempt = false;

            // Stores the vendors as a JSON string, or an empty string when building it failed.
            Estimate.PrimaryVendors = GetPrimaryVendorsJson(EstimateItems.ToList());
            Estimate.IsTaxExempt = Customer?.IsTaxExempt ?? false;
        }

        /// <summary>
        /// Copies one item's price, discount, tax-rate and flag values onto each of its detail rows
        /// and links them to transactionId. It then returns the item's own TransactionDetails, so
        /// the caller saves those same objects. Every row gets the same per-unit price, discount
        /// and tax. An exception is logged, and the rows come back partly updated.
        /// </summary>
        private static List<TransactionDetail> HandleTransactionDetails(EstimateItemViewModel estimateItem,
            long transactionId)
        {
            try
            {
                var details = estimateItem.TransactionDetails?.ToList();

                foreach (var transactionDetail in details)
                {
                    transactionDetail.ProductId = estimateItem.ProductId;
                    transactionDetail.TransactionId = transactionId;
                    transactionDetail.UnitPrice = estimateItem.PriceAfterDiscount;
                    transactionDetail.TotalLineItemPrice = estimateItem.PriceExt;
                    transactionDetail.DiscountAmount = estimateItem.DiscountAmount;
                    transactionDetail.DiscPerc = estimateItem.DiscountPercent;

                    transactionDetail.DiscountReason = estimateItem.DiscountReason;

                    transactionDetail.Tax = estimateItem.Tax;
                    transactionDetail.TaxRateId = estimateItem.TaxRate?.Id;
                    transactionDetail.CityTaxRate = estimateItem.CityTaxRate;
                    transactionDetail.StateTaxRate = estimateItem.StateTaxRate;
                    transactionDetail.CountyTaxRate = estimateItem.CountyTaxRate;
                    transactionDetail.FoodTaxRate = estimateItem.FoodTaxRate;
                    transactionDetail.TobaccoTaxRate = estimateItem.TobaccoTaxRate;
                    transactionDetail.SupplementalTaxRate = estimateItem.SupplementalTaxRate;
                    transactionDetail.SpecialTaxRate = estimateItem.SpecialTaxRate;

                    // A UOM item records its UOMQty with quantity 0; any other item records
                    // quantity 1 on each row.
                    transactionDetail.UOMQty = estimateItem.IsUOM ? estimateItem.UOMQty : 0;
                    transactionDetail.Quantity = estimateItem.IsUOM ? 0 : 1;
                    transactionDetail.RecordedTaxRate = estimateItem.AppliedTaxRate;
                    transactionDetail.LineItemCustomerCode = estimateItem.LineItemCustomerCode;
                    transactionDetail.ManagerOverrideId = estimateItem.ManagerOverrideId;
                    transactionDetail.ManualPriceChange = estimateItem.ManualPriceChange;
                    transactionDetail.Notes = estimateItem.Notes;
                    transactionDetail.OrigPrice = estimateItem.Orig_CatalogPrice;
                    transactionDetail.PrimaryVendor = estimateItem.PrimaryVendor;

                    // Return reason and type are copied only when the item's quantity is negative;
                    // otherwise the row keeps whatever values it already had.
                    if (estimateItem.Quantity < 0)
                    {
                        transactionDetail.ReturnReason = estimateItem.ReturnReason;
                        transactionDetail.ReturnTypeId = estimateItem.ReturnTypeId;
                    }

                    transactionDetail.UOMUsed = estimateItem.IsUOM;
                    transactionDetail.VariablePriceUsed = estimateItem.IsVariablePrice;
                    transactionDetail.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                    transactionDetail.IsSpecialOrder = estimateItem.IsSpecialOrder;

                    transactionDetail.IsPriceLevelUsed = estimateItem.PriceLevelUsed;
                    transactionDetail.IsFlashItem = estimateItem.IsFlashItem;
                    transactionDetail.IsArPayment = estimateItem.IsARPayment;

                    transactionDetail.CatalogPrice = estimateItem.CatalogPrice;

                    // Replaces the TaxRateId assigned above, so a missing rate or a rate with id 0
                    // is stored as null.
                    long? taxRateId = null;
                    if (estimateItem.TaxRate != null && estimateItem.TaxRate.Id != 0)
                    {
                        taxRateId = estimateItem.TaxRate.Id;
                    }

                    transactionDetail.TaxRateId = taxRateId;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }

            return estimateItem.TransactionDetails;
        }

        /// <summary>
        /// Builds a PrimaryVendorsList from each item's distinct PrimaryVendor (null becomes an
        /// empty string), then appends the looked-up names of the flash items' positive
        /// FlashVendorIds. The names are not de-duplicated against the first part: primary vendors
        /// A and null plus a flash vendor named A give A, empty, A. Any exception is logged and an
        /// empty string is returned.
        /// </summary>
        private string GetPrimaryVendorsJson(List<EstimateItemViewModel> cartItems)
        {
            var timer = DateTime.Now;
            var returnValue = string.Empty;
            try
            {
                var ci = cartItems?.ToList();

                var primaryVendors = new PrimaryVendorsList() { List = ci?.Select(i => i.PrimaryVendor ?? string.Empty).Distinct().ToList() };
                
                var vendors = ci?.Where(i => i.IsFlashItem).Select(i => i.FlashVendorId).Distinct().ToList();

                var vendorIds = new List<long>();

                // Skips ids of zero or below; if none remain, no vendor lookup is made.
                for (var vendorCnt = 0; vendorCnt < vendors.Count(); vendorCnt++)
                {
                    var vendorId = vendors[vendorCnt];
                    if (vendorId > 0)
                    {
                        vendorIds.Add(vendorId);
                    }
                }

                if (vendorIds?.Count() > 0)
                {
                    var viVendors =
                        EntityTools.GetViewVendorByIds(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetQueryStrategy(), vendorIds,
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    var viVendorNames = viVendors.Select(i => i.Name);

                    if (viVendorNames.Count() > 0)
                    {
                        primaryVendors.List.AddRange(viVendorNames);
                    }
                }

                returnValue = JsonConvert.SerializeObject(primaryVendors);

                LoggingService.Instance.LogDebug(
                    $"GetPrimaryVendorsJson Total Milliseconds: {DateTime.Now.Subtract(timer).TotalMilliseconds}",
                    GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }

            return returnValue;
        }
        
        #endregion

        #region Transactions

        /// <summary>
        /// Saves changes to an existing Estimate. Unlike SaveNewEstimate, it leaves status, type,
        /// employee, start date and number as they are, and refreshes only the totals, customer
        /// fields and detail rows. Errors before the save are logged, the save still runs with what
        /// was collected, and an unsuccessful save result throws.
        /// </summary>
        internal void UpdateEstimate()
        {
            var entityList = new EntityList<Entity>();

            try
            {
                UpdateCommonDetails();

                entityList.Add(Estimate);

                var estimateList = EstimateItems?.ToList();

                foreach (var estimateItem in estimateList)
                {
                    entityList.AddRange(HandleTransactionDetails(estimateItem, Estimate.Id));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // A save that fails is reported to the caller, not taken as done.
                if (GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel).SaveResult?.Ok != true)
                {
                    throw new Exception("The estimate could not be saved.");
                }
            }
        }

        #endregion

    }
}
