/*
 * Holds the state and constructor of a DevExpress editing form for one Product: the entity itself,
 * view-model collections and EntityLists for lookups, barcodes, vendors, statuses, attributes and
 * images, the designer control fields, and timing strings for profiling the load. The constructor
 * builds the designer controls and applies custom labels. It then stores the product and the
 * read-only flag and creates the empty working collections. It also enables barcode buttons by
 * employee permission, hooks the label-layout close-up handler, sets tab and button visibility
 * from the product's flags, and loads a saved grid layout. A failure inside the setup block is
 * logged and shown, but the form is still constructed. FormResult starts as Cancel until something
 * sets it.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Enums;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT_CoreUi.Controls;
using RT_CoreUi.Screen;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class ProductEdit : XtraForm
    {
        #region Members
        /// <summary>
        /// The product being edited, assigned from the constructor argument inside the try block
        /// after the collections are created, so it stays null if one of those earlier statements
        /// throws.
        /// </summary>
        private Product _product;
        /// <summary>
        /// Lookup sources for the department, category, subcategory, vendor, brand and color
        /// editors. None of them is created in the constructor, so each stays null until assigned
        /// elsewhere.
        /// </summary>
        private ObservableCollection<DepartmentViewModel> _departments;
        private ObservableCollection<CategoryViewModel> _categories;
        private ObservableCollection<SubCategoryViewModel> _subCategories;
        private ObservableCollection<VendorViewModel> _vendors;
        private ObservableCollection<BrandViewModel> _brands;
        private ObservableCollection<ColorViewModel> _colors;
        /// <summary>
        /// Per-store inventory quantity rows, not created in the constructor.
        /// </summary>
        private ObservableCollection<InvStoreQtyViewModel> _invStoreQtyList;
        /// <summary>
        /// Vendor rows as view models, kept beside the viewProductVendorFullDetail EntityList on
        /// the next line. Neither is created in the constructor.
        /// </summary>
        private ObservableCollection<ProductVendorViewModel> _productVendors;
        private EntityList<viewProductVendorFullDetail> _productVendorEntities;
        /// <summary>
        /// Status view models, created empty in the constructor alongside the ProductStatus model
        /// EntityList declared a few lines below.
        /// </summary>
        private ObservableCollection<ProductStatusViewModel> _productStatuses;
        private ObservableCollection<ProductAttributeViewModel> _attributes;
        private EntityList<ProductAttribute> _productAttributeEntities;
        private EntityList<ProductAttributeCombination> _productAttributeCombinationEntities;
        /// <summary>
        /// Qualified with RT2_5.Models so that the field holds the model entity type rather than a
        /// view model.
        /// </summary>
        private EntityList<RT2_5.Models.ProductStatus> _productStatusEntities;
        /// <summary>
        /// Has no access modifier, so it is private by default, like the other unmarked fields
        /// here. It is not created in the constructor.
        /// </summary>
        List<PrinterLayoutViewModel> _labelLayouts;
        /// <summary>
        /// Barcode view models, created empty in the constructor. The separate
        /// _productBarcodesToDelete collection keeps rows marked for removal apart from this list.
        /// </summary>
        private ObservableCollection<ProductBarcodeViewModel> _productBarcodes;
        /// <summary>
        /// A single barcode view model, not set in the constructor.
        /// </summary>
        private ProductBarcodeViewModel _productBarcodeViewModel;
        private EntityList<RT2_5.Models.ProductBarcode> _productBarcodeEntities;
        /// <summary>
        /// Created empty in the constructor, so it is never null once construction passes that
        /// point, even if a later statement in the try block fails.
        /// </summary>
        private ObservableCollection<ProductBarcodeViewModel> _productBarcodesToDelete;
        /// <summary>
        /// Currently chosen vendor row, null until assigned elsewhere.
        /// </summary>
        private ProductVendorViewModel _selectedProductVendor;

        /// <summary>
        /// Created before the try block, so it exists even when setup inside the try throws.
        /// </summary>
        private EntityList<ProductImage> _s3Images;

        /// <summary>
        /// Case definition for the product, not set in the constructor.
        /// </summary>
        private ProductCaseDef _productCaseDef;
        /// <summary>
        /// Set from the constructor argument before the try block, so it always reflects the
        /// caller's choice.
        /// </summary>
        private bool _isReadOnly;
        /// <summary>
        /// Created empty in the constructor, ready for history rows.
        /// </summary>
        private ObservableCollection<PriceChangeAuditViewModel> _priceChangeHistory;
        private PriceLevelLabel _priceLevelLabels;
        /// <summary>
        /// Defaults to false and is not touched by the constructor.
        /// </summary>
        private bool _cancelAsync;

        /// <summary>
        /// The first collection created inside the try block.
        /// </summary>
        private ObservableCollection<GeneralLookupViewModel> _tags;

        /// <summary>
        /// Not created in the constructor, so it is null until assigned.
        /// </summary>
        private List<Formless> _formlessList;

        /// <summary>
        /// Not set in the constructor.
        /// </summary>
        private Bitmap _productImage;
        /// <summary>
        /// Not set in the constructor.
        /// </summary>
        private AWSS3 _awsSettings;

        /// <summary>
        /// Defaults to Cancel, so a caller reading it after the form closes sees Cancel unless code
        /// set another value first.
        /// </summary>
        public EditProductResultEnum FormResult { get; set; } = EditProductResultEnum.Cancel;
        #endregion

        #region Controls
        /// <summary>
        /// Designer-managed container, null until InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageGeneral;
        private TablePanel tablePanel1;
        private LabelControl lblSkuTitle;
        private SimpleButton btnSave;
        private XtraTabPage tabPagePricing;
        private LabelControl lblCost;
        private LabelControl lblPrice;
        private LabelControl lblMinAdvertisedPrice;
        private LabelControl lblMSRP;
        private BindingSource bsColors;
        private BindingSource bsMaterials;
        private BindingSource bsDepartments;
        private BindingSource bsCategories;
        private BindingSource bsSubCategory;
        private BindingSource bsVendors;
        private BindingSource bsBrand;
        private BindingSource bsProductStatuses;
        private XtraTabPage tabProductVendors;
        private TablePanel tablePanel3;
        private GridControl gcProductVendors;
        private BindingSource bsProductVendors;
        private GridView gvProductVendors;
        private XtraTabPage tabPageStoreQty;
        private BindingSource bsStoreQuantities;
        private GridControl gcStockQuantities;
        private GridView gvInvStoreQty;
        private GridColumn colSku2;
        private GridColumn colSkuExtended1;
        private GridColumn colDescription2;
        private GridColumn colSize12;
        private GridColumn colSize22;
        private GridColumn colCost;
        private GridColumn colColor;
        private GridColumn colDepartment;
        private GridColumn colSubCategory;
        private GridColumn colCategory;
        private LabelControl labelDesc4;
        private LabelControl labelDesc3;
        private LabelControl labelDesc2;
        private GroupControl groupProductStatus;
        private CheckEdit chkAllowOnSales;
        private CheckEdit chkAllowOnSalesPO;
        private LookUpEdit lookupProductStatuses;
        private CheckEdit chkAllowOnPO;
        private CheckEdit chkAllowOnServiceOrder;
        private CheckEdit chkAllowOnTransfer;
        private CheckEdit chkAllowOnSalesOrder;
        private LabelControl lblColor;
        private TextEdit txtSize2;
        private LabelControl lblSize2;
        private TextEdit txtSize2Description;
        private LabelControl labelControl3;
        private TextEdit txtSize1;
        private LabelControl lblSize1;
        private TextEdit txtSize1Description;
        private LabelControl lblSize1Description;
        private LookUpEdit lookupBrand;
        private LabelControl lblBrand;
        private LookUpEdit lookupSubCategory;
        private LookUpEdit lookupCategory;
        private LookUpEdit lookupDepartment;
        private TextEdit txtDescription;
        private LabelControl lblSubCategory;
        private LabelControl lblCategory;
        private LabelControl lblDepartment;
        private TextEdit txtDescription4;
        private TextEdit txtDescription3;
        private TextEdit txtDescription2;
        private LabelControl labelDesc1;
        private GridColumn colVendor;
        private GroupControl groupBarcodes;
        private TablePanel tablePanel8;
        private StackPanel stackPanel2;
        private SimpleButton btnAddBarcode;
        private SimpleButton btnRemoveBarcode;
        private GridControl gcBarcodes;
        private GridView gvBarcodes;
        private BindingSource bsBarcodes;
        private GridColumn colBarcode;
        private GridColumn colInvGroupName;
        private GridColumn colSku;
        private GridColumn colSkuExtended2;
        private GridColumn colDescription;
        private GridColumn colSize1;
        private GridColumn colSize2;
        private GridColumn colColor1;
        private GridColumn colDepartment1;
        private GridColumn colCategory1;
        private GridColumn colStoreQuantity;
        private GridColumn colStorePrice;
        private GridColumn colCatalogPrice;
        private GridColumn colLastCost;
        private GridColumn colLastPrice;
        private GridColumn colLastRcvd;
        private GridColumn colLastSold;
        private GridColumn colMax;
        private GridColumn colMin;
        private GridColumn colOnOrderQty;
        private GridColumn colUseStorePrice;
        private StackPanel stackPanel3;
        private SimpleButton btnAddProductVendor;
        private SimpleButton btnUpdateProductVendor;
        private SimpleButton btnRemoveProductVendor;
        private StackPanel stackPanel4;
        private LabelControl labelControl1;
        private LabelControl labelControl6;
        private LabelControl lblSkuExtendedTitle;
        private GridColumn colDefective;
        private LookUpEdit lookupLabelLayout;
        private BindingSource bsLabelLayouts;
        private LabelControl labelControl7;
        private GroupControl groupControl1;
        private TablePanel tablePanel9;
        private GridControl gcStorePricing;
        private GridView gcPOS_StorePricing;
        private GridColumn colInvGroupName1;
        private GridColumn colUseStorePrice1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colStorePrice1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SpinEdit spinMin;
        private LabelControl labelControl8;
        private SpinEdit spinMax;
        private LabelControl labelControl9;
        private GroupControl groupPriceLevels;
        private SpinEdit spinWholesale;
        private LabelControl labelControl10;
        private SpinEdit txtMSRP;
        private SpinEdit txtLastCost;
        private SpinEdit txtMinAdvertisedPrice;
        private SpinEdit txtPrice;
        private SpinEdit spinAverageCost;
        private LabelControl labelControl16;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabVisibleNotes;
        private XtraTabPage tabInternalNotes;
        private LabelControl lblInternalNotes;
        private MemoEdit memoInternalNotes;
        private GroupControl groupSettings;
        private CheckEdit chkNonReturnable;
        private CheckEdit chkIsTaxable;
        private CheckEdit chkApplyRestockingFee;
        private CheckEdit chkInactive;
        private LabelControl lblVisibleNotes;
        private MemoEdit memoVisibleNotes;
        private GridColumn colVendorItemNum;
        private XtraTabPage tabPageImages;
        private StackPanel stackImages;
        private LabelControl labelControl17;
        private SimpleButton btnAddImage;
        private CheckEdit chkNonInventoryItem;
        private CheckEdit chkNonCommission;
        private SimpleButton btnAddImageToSkuGroup;
        private SimpleButton btnAddExistingImage;
        private CheckEdit chkIsNonDiscount;
        private CheckEdit chkIsTobacco;
        private CheckEdit chkIsFood;
        private XtraTabPage tabPagePriceChangeHistory;
        private GridControl gcPriceChangeHistory;
        private GridView gvPriceChangeHistory;
        private BindingSource bsPriceChangeHistory;
        private GridColumn colCreateDate;
        private GridColumn colFieldModifier;
        private GridColumn colPercentUsed;
        private GridColumn colModifiedField;
        private GridColumn colOperator;
        private GridColumn colModifierFieldValue;
        private GridColumn colOriginalModifiedFieldValue;
        private GridColumn colResultingFieldValue;
        private GridColumn colRounded;
        private GridColumn colRoundedToValue;
        private GridColumn colRoundingDirection;
        private GridColumn colInvGroupName2;
        private GridColumn colChangedByUser;
        private GridColumn colFirstName;
        private GridColumn colLastName;
        private TablePanel tablePanel10;
        private StackPanel stackPanel5;
        private DateRangeWidget dateRangeWidget1;
        private SimpleButton btnRefreshData;
        private SpinEdit spinSpiffAmount;
        private LabelControl labelControl18;
        private CheckEdit chkIsWebItem;
        private LabelControl labelControl19;
        private SpinEdit spinMinAgeRestriction;
        private CheckEdit chkAgeRestricted;
        private CheckEdit chkSupplementalTaxReq;
        private CheckEdit chkAllowPriceLevels;
        private CheckEdit chkEnforeSN;
        private CheckEdit chkAllowPriceChange;
        private TablePanel tablePanel6;
        private StackPanel stackPanel6;
        private SimpleButton btnAddInvStoreQty;
        private StackPanel stackPanel7;
        private PriceLevelFormulaEditor priceLevelFormulaEditor1;
        private PriceLevelFormulaEditor priceLevelFormulaEditor2;
        private PriceLevelFormulaEditor priceLevelFormulaEditor3;
        private PriceLevelFormulaEditor priceLevelFormulaEditor4;
        private PriceLevelFormulaEditor priceLevelFormulaEditor5;
        private TextEdit txtWeightUnit;
        /// <summary>
        /// One of three BackgroundWorker fields. The load-data worker has its own timing string,
        /// _logStringLoadData, which the constructor starts.
        /// </summary>
        private BackgroundWorker bgwLoadData;
        private ProgressPanel progressPanel1;
        private SimpleButton_Primary btnViewAuditHistory;
        private SpinEdit spinPreferredMargin;
        private CheckEdit chkIsCaseProduct;
        private XtraTabPage tabpageCaseProduct;
        private GroupControl groupControl2;
        private LabelControl lblUnitSize2;
        private LabelControl lblUnitSize1;
        private LabelControl lblUnitDescription;
        private LabelControl lblUnitSkuExtended;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private SimpleButton btnSetCaseUnitProduct;
        private SpinEdit spinCaseQty;
        private LabelControl labelControl23;
        private LabelControl lblUnitColor;
        private GroupControl groupUserDefinedFields;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage tabUDF1;
        private MemoEdit txtUDF1;
        private XtraTabPage tabUDF2;
        private MemoEdit txtUDF2;
        private XtraTabPage tabUDF3;
        private MemoEdit txtUDF3;
        private XtraTabPage tabUDF4;
        private MemoEdit txtUDF4;
        private XtraTabPage tabUDF5;
        private MemoEdit txtUDF5;
        private XtraTabPage tabUDF6;
        private MemoEdit txtUDF6;
        private LabelControl labelControl12;
        private LookUpEdit lookupPromoTag;
        private BindingSource bsTags;
        private LabelControl labelControl13;
        private TextEdit txtMfgPartNum;
        private SpinEdit spinVarPriceMin;
        private LabelControl labelControl24;
        private CheckEdit chkIsVariablePricedItem;
        private CheckEdit chkIsUOM;
        private SpinEdit spinVarPriceMax;
        private LabelControl labelControl25;
        private SimpleButton btnManageSNs;
        private TextEdit lookupColor;
        private TextEdit txtMargin;
        private LabelControl labelControl26;
        private TextEdit txtMarkupPerc;
        private LabelControl labelControl28;
        private TextEdit txtMarginPerc;
        private LabelControl labelControl27;
        /// <summary>
        /// Pricing and vendor loading have workers separate from bgwLoadData. _logStringPricing is
        /// declared for pricing timing but stays empty through construction.
        /// </summary>
        private BackgroundWorker bgwLoadPricing;
        private BackgroundWorker bgwLoadProductVendors;
        private ProgressPanel progressPricing;
        private ProgressPanel progressProductVendors;
        private SimpleButton btnSaveMovePrev;
        private SimpleButton btnSaveMoveNext;
        private CheckEdit chkEnableSN;
        private BindingSource bsUomProducts;
        private XtraTabPage tabUomSubItems;
        private GridControl gcUomProducts;
        private GridView gvUomProducts;
        private GridColumn colSkuExtended;
        private GridColumn colSize11;
        private GridColumn colUomBaseQtyMultiplier;
        private GridColumn colSelected;
        private GridView gridView1;
        private CheckEdit chkUseAltTaxRate;
        private CheckEdit chkReturnRequiresManager;
        private SimpleButton btnScreenCapture;
        private GridColumn colBinInfo;
        private CheckEdit chkEnableSnPromptComplete;
        private CheckEdit chkEnableSnPromptTender;
        private CheckEdit chkEnableSnPromptAddItem;
        private SimpleButton btnCreateShortBarcode;
        private PanelControl panelControl2;
        private LabelControl labelControl2;
        private StackPanel stackPanel1;
        private LabelControl lblAwsNotConfigured;
        private SimpleButton btnCancel;
        private StackPanel stackPanel8;
        #endregion

        #region constructor

        /// <summary>
        /// Field initializers run before the constructor body, so this captures a moment slightly
        /// before methodTime and before InitializeComponent.
        /// </summary>
        DateTime _initializeTime = DateTime.Now;
        /// <summary>
        /// Also set at construction, then reset at the end of the constructor, so the next measured
        /// stage starts from the end of setup rather than from object creation.
        /// </summary>
        DateTime _timeBetween = DateTime.Now;
        /// <summary>
        /// _logStringLoadData is overwritten in the constructor with a heading and then appended
        /// to. _logStringPricing stays empty here.
        /// </summary>
        string _logStringLoadData = String.Empty, _logStringPricing = String.Empty;
        /// <summary>
        /// Starts as a zero-length span.
        /// </summary>
        TimeSpan _saveSpan = new TimeSpan();

        /// <summary>
        /// Example: with a null product, _product is set to null, and the barcode buttons and
        /// close-up handler are set up first. Reading product.EnforceSN then throws. The catch logs
        /// and shows the message, so the UOM tab visibility and grid layout are never applied, but
        /// the form is still created.
        /// </summary>
        public ProductEdit(Product product, bool isReadOnly)
        {
            // Taken before InitializeComponent, so the constructor total includes designer setup
            // and label customisation.
            var methodTime = DateTime.Now;
            // Runs outside the try block, so an exception here or in SetCustomLabels propagates to
            // the caller instead of being logged and shown.
            InitializeComponent();
            SetCustomLabels();
            // Replaces the empty initial value, making the heading the first line of the load log.
            // Later entries are appended after it.
            _logStringLoadData = "bgwLoadData Timing";

            // Taken from the argument before any statement that could throw.
            _isReadOnly = isReadOnly;

            // Created outside the try block, so it is never null after construction.
            _s3Images = new EntityList<ProductImage>();
            try
            {
                _tags = new ObservableCollection<GeneralLookupViewModel>();

                // These collections start empty, so other code can add to them without checking
                // for null, provided the try block got this far.
                _productStatusEntities = new EntityList<RT2_5.Models.ProductStatus>();
                _productBarcodesToDelete = new ObservableCollection<ProductBarcodeViewModel>();
                _productAttributeEntities = new EntityList<ProductAttribute>();
                _productAttributeCombinationEntities = new EntityList<ProductAttributeCombination>();
                _productStatuses = new ObservableCollection<ProductStatusViewModel>();
                _productBarcodes = new ObservableCollection<ProductBarcodeViewModel>();
                _productBarcodeEntities = new EntityList<RT2_5.Models.ProductBarcode>();
                _priceChangeHistory = new ObservableCollection<PriceChangeAuditViewModel>();

                _product = product;
                // Sets the date range widget's group header text.
                dateRangeWidget1.SetGroupHeader("Changed Date");

                // Add and remove barcode rights are separate permissions, so a user may be able to
                // add barcodes but not remove them, or the reverse. A missing permission leaves
                // the button disabled.
                btnAddBarcode.Enabled = GlobalPM.Instance.EmployeeHasPermission("ADD_BARCODE_TO_PRODUCT");
                btnRemoveBarcode.Enabled = GlobalPM.Instance.EmployeeHasPermission("REMOVE_BARCODE_TO_PRODUCT");

                // Add close up event handler
                lookupLabelLayout.CloseUp += LookupLabelLayout_CloseUp;

                // Hidden unconditionally here, whatever the product's case setting, so any showing
                // of the case tab happens elsewhere.
                tabpageCaseProduct.PageVisible = false;
                // Visible when either serial-number flag is true. For example, EnforceSN false
                // with EnableSN true still shows the button.
                btnManageSNs.Visible = product.EnforceSN || product.EnableSN;
                // The UOM sub-item tab shows only for products whose IsUOM flag is set.
                tabUomSubItems.PageVisible = product.IsUOM;

                // Loads a saved custom layout for the store-quantity grid only, using the shared
                // persistence manager, query strategy, logger and core info from GlobalPM.
                LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvInvStoreQty, false, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                // Any exception from the setup block ends up here, and every statement after the
                // failing one is skipped.
                LoggingService.Instance.LogException(ex,
                   GlobalPM.Instance.ExCoreInfo, false);

                // Shows only the exception message. The constructor then continues to the timing
                // lines, so the form opens in a partly set-up state.
                XtraMessageBox.Show(ex.Message);
            }

            // Appends the elapsed time on a new line. For example, if 250 ms passed since
            // methodTime, the line reads "Constructor Total Milliseconds: 250". This runs on both
            // the success and failure paths.
            _logStringLoadData += string.Format("{0}Constructor Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(methodTime).TotalMilliseconds);
            // Marks the end of construction as the starting point for the next timing interval.
            _timeBetween = DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Initialised with an empty delegate, so raising the event with no subscribers does not
        /// throw a NullReferenceException.
        /// </summary>
        internal event Program.ToggleUIVisibility ToggleVisibility = delegate { };

        /// <summary>
        /// Created at declaration, so it is non-null even before the constructor body runs, unlike
        /// the collections created inside the try block.
        /// </summary>
        ObservableCollection<ProductBaseViewModel> _uomProducts = new ObservableCollection<ProductBaseViewModel>();
    }
}
