/*
 * Prepares the add-customer window by building a blank Customer entity and the data around it
 * before the form is shown. The constructor starts a load timer, builds the designer controls,
 * opens a checkpoint on the shared GlobalPM persistence wrapper, creates the Customer, and wraps
 * it in an AddOrUpdateCustomerViewModel. It then binds the controls, starts the background
 * sales-totals worker, sets seven-day default date filters, hides the history pages and applies
 * the company's accounts-receivable defaults. The order matters: controls must exist before they
 * are touched, and the view model must exist before its collections are bound. Any exception
 * during setup is logged and swallowed, so the form can open half-initialized.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT_CoreUi.Controls;
using RT_CoreUi.Forms;
using RT_CoreUi.Widgets;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms
{
    public partial class AddOrUpdateCustomer : XtraForm
    {
        /// <summary>
        /// All data we need to work with
        /// </summary>
        // data model variables

        private Customer _customer;
        /// <summary>
        /// Address rows shown in the address grid, built from _customer by
        /// SetObservableListFromCustomer in the constructor; for a new customer they reflect only
        /// what Customer.Create gave the entity.
        /// </summary>
        private ObservableCollection<CustomerAddressViewModel> _customerAddresses;
        private List<GeneralLookupViewModel> _priceLevels;
        private EntityList<CustomerAddress> _customerAddressEntities;
        /// <summary>
        /// Starts as an empty list in the constructor, so code reading it after construction does
        /// not meet null unless setup threw before that assignment.
        /// </summary>
        private List<TransactionViewModel> _estimates;
        private CustomerAddressViewModel _selectedCustomerAddress;
        /// <summary>
        /// Set to true by the parameterless constructor, which is the path that creates a brand-new
        /// Customer rather than loading one.
        /// </summary>
        private bool _isNewCustomer;
        /// <summary>
        /// View model wrapping the same Customer instance held in _customer; its PriceBookEntries
        /// feed bsPriceBook, its UsePriceBook flag decides whether the price book page shows, and
        /// it receives the AR defaults for a new customer.
        /// </summary>
        private AddOrUpdateCustomerViewModel _vm;
        private viewCustomerSalesHistoryTotalsViewModel _dataItem;
        private PriceLevelLabel _priceLevelLabels;
        /// <summary>
        /// This list and the three below start empty at field initialization, so they are non-null
        /// even if constructor setup fails partway.
        /// </summary>
        private List<TransactionViewModel> _productSales = new List<TransactionViewModel>();
        private List<TransactionViewModel> _productSalesTemp = new List<TransactionViewModel>();
        private List<PurchasedProductsViewModel> _purchasedProducts = new List<PurchasedProductsViewModel>();
        private List<PurchasedProductsViewModel> _purchasedProductsTemp = new List<PurchasedProductsViewModel>();
        /// <summary>
        /// Started as the very first step of the constructor, so its elapsed time also covers
        /// InitializeComponent and all data setup that follows.
        /// </summary>
        private Stopwatch _loadStart;
        /// <summary>
        /// Begins with a fixed heading; timing text for the load is meant to be appended after it.
        /// </summary>
        private string _loadLogString;
        /// <summary>
        /// Entities gathered for saving; the constructor replaces this initial list with another
        /// empty one, so both paths start with nothing queued.
        /// </summary>
        private EntityList<Entity> _toSave = new EntityList<Entity>();
        private bool _isDragging;
        /// <summary>
        /// Starts at -1, a value outside any zero-based index, so it cannot be mistaken for the
        /// first row before one is chosen.
        /// </summary>
        private int _productChildIndex = -1;
        /// <summary>
        /// Starts true on every new form instance and is not changed by the constructor.
        /// </summary>
        private bool _loadFirstRun = true;
        /// <summary>
        /// Reassigned to a new empty list in the constructor as well, so the work order history
        /// always starts empty for a new customer.
        /// </summary>
        private List<WorkOrderHistoryViewModel> _woHistory = new List<WorkOrderHistoryViewModel>();
        private DateTime _woHistoryDateBegin;
        private DateTime _woHistoryDateEnd;
        private bool _includeVoid;

        private XtraTabControl tabControl;
        private XtraTabPage tabPageGeneral;
        private TextEdit txtAccountNumber;
        private LabelControl lblAccountNum;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private LabelControl lblCustomerAddresses;
        private LabelControl lblFax;
        private TextEdit txtFax;
        private TextEdit txtEmail;
        private TextEdit txtMobilePhone;
        private TextEdit txtPhone;
        private TextEdit txtLastName;
        private TextEdit txtFirstName;
        private LabelControl lblEmail;
        private LabelControl labelControl4;
        private LabelControl lblPhone;
        private LabelControl lblLastName;
        private LabelControl lblFirstName;
        private XtraTabPage tabMisc;
        private BindingSource bsCustomerAddresses;
        private BindingSource bsPriceLevels;
        private GroupControl groupStoreCredit;
        private SimpleButton_Primary btnStoreCreditHistory;
        private TextEdit txtStoreCredit;
        private LabelControl lblStoreCredit;
        private LookUpEdit lookupPriceLevels;
        private CheckEdit chkUsePriceLevel;
        private GroupControl groupAR;
        private CheckEdit chkAllowAR;
        private TextEdit txtARBalance;
        private LabelControl lblARBalance;
        private LabelControl lblARLimit;
        private TextEdit txtARLimit;
        private CheckEdit chkIsCategoryDiscount;
        private CheckEdit chkGiftCardEnabled;
        private CheckEdit chkCheckEnabled;
        private CheckEdit chkCreditCardEnabled;
        private CheckEdit chkCashEnabled;
        private CheckEdit chkIsWebCustomer;
        private TextEdit txtGlobalDiscount;
        private CheckEdit chkIsGlobalDiscount;
        private LabelControl lblGlobalDiscount;
        private SimpleButton_Primary btnModify;
        private LabelControl labelControl1;
        private TextEdit txtCustomerId;
        private XtraTabPage tabPageTransactions;
        private BindingSource bsProductSales;
        private TablePanel tablePanel4;
        private StackPanel stackPanel2;
        private SimpleButton btnApplyFiltersTransactions;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colTransactionNumber;
        private GridColumn colStartDate;
        private GridColumn colInvGroupName;
        private GridColumn colWorkstationName;
        private GridColumn colEndDate;
        private GridColumn colTransactionType;
        private XtraTabPage tabpageProducts;
        private TablePanel tablePanel5;
        private StackPanel stackPanel4;
        private SimpleButton_Question btnAplyFilters;
        private GridControl gcProducts;
        private BindingSource bsPurchasedProducts;
        private GridView gridView2;
        private GridColumn colInvGroupName1;
        private GridColumn colWorkstationName1;
        private GridColumn colTransactionNumber1;
        private GridColumn colEndDate1;
        private GridColumn colQuantity3;
        private GridView gvProducts;
        private GridColumn colProductSku2;
        private GridColumn colProductSkuExtended2;
        private GridColumn colProductDescription1;
        private GridColumn colProductSize12;
        private GridColumn colProductSize22;
        private GridColumn colProductColor2;
        private GridColumn colQuantity2;
        /// <summary>
        /// Worker that the constructor starts once, right after binding, so the sales totals load
        /// off the UI thread while the form finishes opening.
        /// </summary>
        private BackgroundWorker bgwSalesTotals;
        private GridView gridView3;
        private GridColumn colProductSku;
        private GridColumn colProductSkuExtended;
        private GridColumn colProductDescription;
        private GridColumn colProductSize1;
        private GridColumn colProductSize2;
        private GridColumn colProductColor;
        private GridColumn colQuantity;
        private GridColumn colUnitPrice;
        private GridColumn colExtPrice;
        private GridView gridView4;
        private GridColumn colProductSku1;
        private GridColumn colProductSkuExtended1;
        private GridColumn colProductDescription2;
        private GridColumn colProductSize11;
        private GridColumn colProductSize21;
        private GridColumn colProductColor1;
        private GridColumn colQuantity1;
        private GridColumn colUnitPrice1;
        private GridColumn colExtPrice1;
        private GridView gridView5;
        private GridColumn colTransactionDate;
        private GridColumn colTenderType;
        private GridColumn colAmount;
        private StackPanel stackPanel3;
        private GridControl gcCustomerAddress;
        private GridView gvCustomerAddress;
        private GridColumn colId;
        private GridColumn colAddress1;
        private GridColumn colAddress2;
        private GridColumn colCity;
        private GridColumn colState;
        private GridColumn colZip;
        private GridColumn colNickName;
        private GridColumn colIsPrimary;
        private GridColumn colCustomerFullName;
        private GridColumn colSelected;
        private LabelControl labelControl2;
        private GridColumn colAddress11;
        private GridColumn colAddress21;
        private GridColumn colCity1;
        private GridColumn colState1;
        private GridColumn colZip1;
        private GridColumn colNickName1;
        private GridColumn colIsPrimary1;
        private CustomerTotalsWidget customerTotalsWidget1;
        private CustomerTotalsWidget customerTotalsWidget2;
        private CustomerTotalsWidget customerTotalsWidget4;
        private CustomerTotalsWidget customerTotalsWidget5;
        private LabelControl labelControl3;
        private StackPanel stackPanel1;
        private SimpleButton btnAddNewAddress;
        private SimpleButton btnUpdateAddress;
        private SimpleButton btnRemoveAddress;
        private ProgressPanel progressPanel1;
        private TextEdit txtSuffix;
        private CheckEdit chkIsTaxExempt;
        private TextEdit txtTaxCertificateNum;
        private LabelControl labelControl5;
        private SimpleButton_Question btnReprintFromProducts;
        private SimpleButton btnReprintTransaction;
        private CheckEdit chkIsWholesaler;
        private GroupControl groupControl1;
        private TextEdit txtUDF7;
        private TextEdit txtUDF8;
        private LabelControl lblUdf7;
        private LabelControl lblUdf8;
        private TextEdit txtUDF6;
        private LabelControl lblUdf6;
        private TextEdit txtUDF5;
        private LabelControl lblUdf5;
        private TextEdit txtUDF4;
        private LabelControl lblUdf4;
        private TextEdit txtUDF3;
        private LabelControl lblUdf3;
        private TextEdit txtUDF2;
        private LabelControl lblUdf2;
        private TextEdit txtUDF1;
        private LabelControl lblUdf1;
        private TablePanel tablePanel1;
        private GridColumn colMarkedForDeletion;
        private GroupControl groupNotes;
        private MemoEdit memoNotes;
        private CheckEdit chkInactive;
        private LabelControl labelControl15;
        private TextEdit txtCompany;
        private SimpleButton btnPrintCustomerHistory;
        private SimpleButton_Primary btnQbTest;
        private SimpleButton_Primary btnArBalanceModify;
        private SimpleButton_Primary btnArBalanceHistory;
        private SimpleButton_Primary btnArStatement;
        private CheckEdit chkIsFarmer;
        private CheckEdit chkIncludeHeld;
        private GridColumn colLineItemCustomer;
        private GridColumn colTransactionStatus;
        private GridColumn colCashierUsername;
        private GroupControl groupLoyalty;
        private CheckEdit chkAllowRtLoyalty;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private SpinEdit spinLoyaltyPointsBalance;
        private SpinEdit spinLoyaltyPointsRedeemed;
        private SpinEdit spinLoyaltyPointsEarned;
        private SimpleButton_Primary btnLoyaltyAuditHistory;
        private BackgroundWorker bgwTransactions;
        private BackgroundWorker bgwProducts;
        private ProgressPanel progressProducts;
        private ProgressPanel progressTransactions;
        private GroupControl groupDateRange;
        private TablePanel tablePanel2;
        private DateEdit dateEnd_Transactions;
        private DateEdit dateStart_Transactions;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private GroupControl groupControl2;
        private TablePanel tablePanel3;
        private DateEdit dateEnd_Products;
        private DateEdit dateStart_Products;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private XtraTabPage tabPageEstimates;
        private TablePanel tablePanel6;
        private GridControl gcEstimates;
        private GridView gvEstimates;
        private StackPanel stackPanel5;
        private SimpleButton btnCreateEstimate;
        private SimpleButton btnUpdateEstimate;
        private SimpleButton btnVoid;
        private XtraTabPage tabPageCustomerPriceBook;
        private TablePanel tablePanel7;
        private GridControl gcPriceBook;
        private GridView gvPriceBook;
        private StackPanel stackPanel6;
        private SimpleButton btnSearchProducts;
        private BindingSource bsPriceBook;
        private GridColumn colSku;
        private GridColumn colSkuExtended;
        private GridColumn colDescription;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colDescription4;
        private GridColumn colSize1;
        private GridColumn colSize2;
        private GridColumn colColor;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn colPrimaryVendorItemNum;
        /// <summary>
        /// Scanner widget whose SendScan event the constructor connects to BarcodeScan1_SendScan;
        /// it is subscribed once per form instance.
        /// </summary>
        private UserControls.Widgets.BarcodeScan barcodeScan1;
        private BackgroundWorker bgwPriceBook;
        private CheckEdit chkPriceBook;
        private GridColumn colLastCostMargin;
        private GridColumn colAverageCostMargin;
        private GridColumn colLastCost;
        private GridColumn colAverageCost;
        private LabelControl labelControl13;
        private GridColumn colRemove;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemCheckEdit repositoryItemRemove;
        private GridColumn colAverageCostMarginPerc;
        private GridColumn colAverageCostMarkupPerc;
        private GridColumn colCatalogPrice;
        private GridColumn colLastCostMarginPerc;
        private GridColumn colLastCostMarkupPerc;
        private BindingSource bsEstimates;
        private GridColumn colTransactionNumber2;
        private GridColumn colTotal;
        private GridColumn colCashierUsername1;
        private GridColumn colCustomerName;
        private GridColumn colCustomerNotes;
        private GridColumn colCustomerPhone;
        private GridColumn colInvGroupName2;
        private GridColumn colNotes1;
        private GridColumn colNotes2;
        private GridColumn colNotes3;
        private GridColumn colNotes4;
        private GridColumn colNotesLong;
        private GridColumn colPrimaryVendors;
        private GridColumn colTaxes;
        private GridColumn colTotalDiscounts;
        private GridColumn colWorkstationName2;
        private BackgroundWorker bgwEstimates;
        private GridView gvSubEstimate;
        private GridColumn colSkuPrint;
        private GridColumn colProductSkuExtended3;
        private GridColumn colCost;
        private GridColumn colDepartment;
        private GridColumn colDescriptionPrint;
        private GridColumn colIsSpecialOrder;
        private GridColumn colLineItemCustomer1;
        private GridColumn colNotes;
        private GridColumn colProductSize13;
        private GridColumn colProductSize23;
        private GridColumn colQuantity4;
        private GridColumn colTax;
        private GridColumn colTotalLineItemPrice;
        private GridColumn colUnitPrice2;
        private GridColumn colCalculatedPrice;
        private GridColumn colPercentOffCatalog;
        private RepositoryItemSpinEdit repositoryItemPercentOff;
        private GridColumn colUsePercentCalc;
        private RepositoryItemCheckEdit repositoryItemUsePercentCalc;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem selectedToolStripMenuItem;
        private ToolStripMenuItem setAllToFirstInSelectedListToolStripMenuItem;
        private SimpleButton btnEmailTransaction;
        private XtraTabPage tabPageWorkOrders;
        private TablePanel tablePanel8;
        private StackPanel stackPanel7;
        private CustomerTotalsWidget customerTotalsWidget3;
        private GroupControl groupControl3;
        private TablePanel tablePanel9;
        private DateEdit dateEditWOHistory_End;
        private DateEdit dateEditWOHistory_Start;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private SimpleButton_Question btnWOHistory_ApplyFilters;
        private ProgressPanel progressWOHistory;
        private GridControl gcWOHistory;
        private GridView gvWODetails;
        private GridColumn colSku1;
        private GridColumn colSkuExtended1;
        private GridColumn colDescription1;
        private GridColumn colSize11;
        private GridColumn colSize21;
        private GridColumn colColor1;
        private GridColumn colUnitPrice4;
        private GridColumn gridColumn1;
        private GridColumn colTotalLineItemPrice1;
        private GridColumn colLineItemCustomerName;
        private GridColumn colLineItemCustomerPhone;
        private GridColumn colLineItemCustomerEmail;
        private GridColumn colTechnician;
        private GridView gvWOHistory;
        private GridColumn colWorkOrderNumber;
        private GridColumn colWorkOrderStatus;
        private GridColumn colWO_Notes;
        private GridColumn colWO_CustomerName;
        private GridColumn colWO_CustomerPhone;
        private GridColumn colWO_CustomerEmail;
        private GridColumn colWO_CustomerCompany;
        private GridColumn colWO_StartDate;
        private GridColumn colWO_DueDate;
        private GridColumn colSubTotal;
        private BackgroundWorker bgwFetchWOData;
        private BindingSource bsWorkOrderDetails;
        private CheckEdit chkIncludeVoided;
        private SimpleButton_Question simpleButton_Question2;
        private SimpleButton_Primary btnUnpaidInvoices;
        private XtraTabPage tabSalesArchive;
        private GridColumn colProductDesc2;
        private GridColumn colProductDesc3;
        private GridColumn colProductDesc4;
        private GridColumn colUdf1;
        private GridColumn colUdf2;
        private GridColumn colUdf3;
        private GridColumn colUdf4;
        private GridColumn colUdf5;
        private GridColumn colUdf6;
        private GridColumn colUdf7;
        private GridColumn colUdf8;
        private GridColumn colCheckAvailability;
        private RepositoryItemButtonEdit repoCheckAvailability;

        public Customer ResultingCustomer { get; set; }

        /// <summary>
        /// Sets the form up for adding a new customer; no existing entity is passed in, so every
        /// data field here starts from a freshly created Customer.
        /// </summary>
        public AddOrUpdateCustomer()
        {
            // The stopwatch starts before InitializeComponent, so the designer's control
            // construction counts toward the measured load time.
            _loadStart = Stopwatch.StartNew();
            _loadLogString = "AddOrUpdateCustomer Load Timing:";
            // Must run before any control field is used below; before this call those fields are
            // null, and every later assignment to a control would throw.
            InitializeComponent();


            // All data setup runs inside one try block, so a failure at any step stops the
            // remaining steps; for example, if Customer.Create throws, _customer and _vm stay null
            // and no control is bound.
            try
            {
                // The checkpoint is opened before the Customer is created, so the new entity and
                // everything the constructor attaches to it are made after that point on the
                // shared persistence manager.
                GlobalPM.Instance.BeginCheckpoint();
                // get our main data object ready and assign already loaded collections to it
                _customer = Customer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, string.Empty, string.Empty);
                // Stamps the new customer with the inventory group of the current session, taken
                // from the same GlobalPM singleton that supplies the persistence manager and
                // company code.
                _customer.InvGroupIdCreate = GlobalPM.Instance.InvGroupId;
                // Replaces the list from the field initializer with a fresh empty one, so nothing
                // is queued for saving when the form opens.
                _toSave = new EntityList<Entity>();
                _estimates = new List<TransactionViewModel>();
                // The address list is built after Create, so it reads the new entity rather than a
                // null customer.
                _customerAddresses = SetObservableListFromCustomer(_customer);
                // Marks this instance as the add path; the flag is set only after the entity has
                // been created successfully.
                _isNewCustomer = true;
                // The view model is created after _customer and shares that same entity, the
                // shared logging service and the global logging level, so edits made through the
                // view model land on the customer that will be saved.
                _vm = new AddOrUpdateCustomerViewModel(_customer, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, true);
                // Binding runs only after _customer, _customerAddresses and _vm have been assigned
                // above, so the data it binds to is already in place.
                DatabindControls(false);
                // Starts the totals worker on a background thread; BackgroundWorker throws
                // InvalidOperationException if RunWorkerAsync is called again while it is still
                // busy, so it is started only this once here.
                bgwSalesTotals.RunWorkerAsync();
                // DateTime.Today carries a midnight time, so if today is day D the transaction
                // filter starts at midnight on D minus 7 and ends at midnight on D; the products
                // filter below gets the same window.
                dateStart_Transactions.DateTime = DateTime.Today.AddDays(-7);
                dateEnd_Transactions.DateTime = DateTime.Today;
                dateStart_Products.DateTime = DateTime.Today.AddDays(-7);
                dateEnd_Products.DateTime = DateTime.Today;
                // Restores the user's saved choice for including held transactions from
                // application settings instead of a fixed default.
                chkIncludeHeld.Checked = Properties.Settings.Default.CustomerTransactions_IncludeHeld;
                // Estimates, transactions, work orders and products pages all start hidden on this
                // path; the sales archive page is hidden further down.
                tabPageEstimates.PageVisible = false;
                tabPageTransactions.PageVisible = false;
                tabPageWorkOrders.PageVisible = false;
                tabpageProducts.PageVisible = false;
                // Connects scanner input to the form's handler; because the constructor runs once
                // per form, the handler is attached only once.
                barcodeScan1.SendScan += BarcodeScan1_SendScan;
                // The price book grid is bound directly to the view model's collection, which is
                // why _vm must be assigned before this line.
                bsPriceBook.DataSource = _vm.PriceBookEntries;
                // The price book page shows only when the view model reports that price books are
                // in use.
                tabPageCustomerPriceBook.PageVisible = _vm.UsePriceBook;
              
                // A new customer's AR checkbox takes the company-wide default rather than staying
                // unchecked.
                chkAllowAR.Checked = GlobalPM.Instance.CompanySettings.NewCustomerArEnabled;
                _woHistory = new List<WorkOrderHistoryViewModel>();
                // Restores the user's saved preference for including voided work orders in
                // history.
                chkIncludeVoided.Checked = Properties.Settings.Default.AddOrUpdateCustomer_IncludeVoidInHistory;
                tabSalesArchive.PageVisible = false;
                // Tests the checkbox that was just set from NewCustomerArEnabled, so both hold the
                // same value here; for example, with the setting on and a limit of 500,
                // _vm.AREnabled becomes true and _vm.ARLimit becomes 500, while with it off
                // neither is assigned and the view model keeps its own values.
                if (chkAllowAR.Checked)
                {
                    _vm.AREnabled = true;
                    _vm.ARLimit = GlobalPM.Instance.CompanySettings.NewCustomerArLimit;
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with the shared core info and swallows it, so the form still
                // opens with whatever setup finished before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
