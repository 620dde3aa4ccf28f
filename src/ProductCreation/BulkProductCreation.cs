/*
 * Lets a user enter many new products at once in an editable grid, next to a second grid of
 * existing SKUs. The constructor loads the settings record, creates the view model and binds only
 * the existing-SKU source right away. It then shows a progress panel, disables the menu and starts
 * bgwLoadLookups, so the form opens while stores, statuses and core lookup data load on a worker
 * thread. When that worker finishes, its completed handler runs on the UI thread: it binds the
 * new-product and lookup sources, adds the first row, shows or hides the ten store-quantity
 * columns from the receiving setting, and opens the settings dialog when no settings record
 * exists. The settings record and the view model are shared state; the constructor and the
 * completed handler both read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models;
using DevExpress.Utils;
using RT2_5.Models.Unmapped;
using DevExpress.XtraGrid.Columns;
using CsvHelper;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using RT_CoreUi.Forms;
using SortOrder = System.Windows.Forms.SortOrder;
using RT2_5.Models.Interfaces;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWaitForm;
using IdeaBlade.Persistence;
using Color = System.Drawing.Color;



namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Settings record read once in the constructor. Its SKUExtDefaultsToSKU flag decides
        /// whether the SKU-extended columns can be seen, and CreateReceivingDocuments decides
        /// whether store-quantity columns are built or hidden. A null or null-entity value makes
        /// the completed handler open the settings dialog.
        /// </summary>
        private BELRELIOSettings _belrelioSettings = null;
        /// <summary>
        /// View model that owns the existing-SKU list, the new-product list and every lookup
        /// collection. Its lookup collections are filled by bgwLoadLookups_DoWork on a worker
        /// thread, so the UI may read them only after that worker completes.
        /// </summary>
        private BulkProductCreationViewModel _vm = null;
        private string _currentSku = null;
        private GeneralLogViewer _logViewer = null;
        private IdeaBlade.Persistence.EntityList<RT2_5.Models.Product> _pList = null;
        private List<ReceivingData> _receivingDataList = null;
        private string _currentSkuExt = null;
        private bool _confirmedLeave = false;
        private long _selectedVendorId = 0;
        private bool _restartSkuSearch = false;
        private bool _restartSkuExtSearch = false;
        private bool _exitWithError = false;
        private const string RECEIVING = "Receiving";

        /// <summary>
        /// The control and component fields below are assigned by InitializeComponent, which the
        /// constructor calls first. Any code that runs before that call finds them null.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.BindingSource bsBarcodeTypes;
        private DevExpress.XtraGrid.GridControl gcNewItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNewItems;
        private System.Windows.Forms.BindingSource bsExisting;
        private System.Windows.Forms.BindingSource bsNewItems;
        private System.ComponentModel.BackgroundWorker bgwLoadExistingSkus;
        /// <summary>
        /// The ten store-quantity columns are switched together by SetStoresVisibility and are
        /// hidden unless the settings ask for receiving documents.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTenthStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNinethStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colEighthStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSeventhStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSixthStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFifthStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFourthStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colThirdStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        /// <summary>
        /// The lookup editors here and below draw on bsDepartments, bsBrands, bsVendors,
        /// bsCategories and bsSubCategories. Those sources receive their data only in
        /// bgwLoadLookups_RunWorkerCompleted, so the lookups offer no choices until loading ends.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpDept;
        private System.Windows.Forms.BindingSource bsDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategoryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpBrand;
        private System.Windows.Forms.BindingSource bsBrands;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private System.Windows.Forms.BindingSource bsCategories;
        private System.Windows.Forms.BindingSource bsSubCategories;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpVendor;
        private System.Windows.Forms.BindingSource bsVendors;
        /// <summary>
        /// Started from the constructor. Its DoWork fills the view model's lookups, and its
        /// RunWorkerCompleted wires them into the binding sources.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwLoadLookups;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraGrid.GridControl gcExistingSKUs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExistingSkus;
        private DevExpress.XtraGrid.Columns.GridColumn colSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Timer addRowTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpSubcategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpin1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpinMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpinCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositorySpinPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSku;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateRowAutoUpdateSKUEXTToolStripMenuItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCost;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSkuExtended;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProductF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateSelectedProductF2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeProductDELToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.ToolStripMenuItem copySelectedExistingAsNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateExistingProductQuantitiesToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDescription2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDescription3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDescription4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMSRP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemMfgPartNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDefaultMax;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDefaultMin;
        private System.ComponentModel.BackgroundWorker bgwSaveChanges;
        private System.Windows.Forms.ToolStripMenuItem logsToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultReturnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookupReturnType;
        private System.Windows.Forms.BindingSource bsReturnTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRestockingFee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemApplyRestockingFee;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceLevels;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAllowPriceLevels;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceChange;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAllowPriceChange;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemEnforceSN;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAgeRestricted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsAgeRestricted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCaseProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsCaseProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFood;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsFood;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonReturnable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTobacco;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebFeatured;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebItem;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colItemWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAgeRestriction;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemMinAgeRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryImage;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookupProductType;
        private System.Windows.Forms.BindingSource bsProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colPromoTag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPromoTag;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemS1Desc;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemS2Desc;
        private DevExpress.XtraGrid.Columns.GridColumn colSoldAs;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSoldAs;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiffAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpiffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplementalTaxRequired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSupplementalTaxRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemWholesalePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsTobacco;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryIsNonDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsNonInventory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsNonReturnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsStyleItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsTaxable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsWebFeatured;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsWebItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemItemDimensions;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMinAdvertPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemProductImage;
        private System.ComponentModel.BackgroundWorker bgwLoadExistingSkuExtended;
        private System.Windows.Forms.ToolStripMenuItem productF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendorF12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem department6ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewStoreQuantitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedOn;
        private System.Windows.Forms.ToolStripMenuItem viewStoreQuantitiesForStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSelectedProductQuantitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSelectedStyleQuantitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoryF10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pullAllItemsForVendorIntoGridToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwLoadProductsFromVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colConflictSku;
        private System.Windows.Forms.ToolStripMenuItem resetLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetLayoutToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private System.Windows.Forms.ToolStripMenuItem importFromCSVToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVariablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNonCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colVariableMaxPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVariableMinPrice;
        /// <summary>
        /// Shown in the constructor before loading starts and hidden near the end of the completed
        /// handler. If an exception is thrown earlier in that handler, the panel stays visible.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        /// <summary>
        /// Designer container for components that the form disposes along with itself.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BulkProductCreation()
        {
            // Must run before anything else here, because every later line touches grid columns,
            // binding sources or the menu that this call creates.
            InitializeComponent();

            // Get BELRELIO settings (get if exists, create new if not)
            _belrelioSettings = EntityTools.GetBELRELIOSettings(GlobalPM.Instance.PersistenceManager,
                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.ExCoreInfo);

            _vm = new BulkProductCreationViewModel();                
            // Both average-cost columns use the shared cost format string, so cost values show
            // with the same precision in both grids.
            colAverageCost.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
            colAverageCost1.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;

            // Only the existing-SKU source is bound this early. Every other source waits for the
            // lookup worker, because the collections behind those sources are filled there.
            bsExisting.DataSource = _vm.ExistingSKUs;

            // Show progress panel and start async worker to read in all lookup tables
            progressPanel1.Show();
            // RunWorkerAsync returns at once, so the rest of the constructor runs while lookups
            // load. Because the worker is started on the UI thread, its completed handler later
            // runs back on that thread, which makes touching controls there allowed.
            bgwLoadLookups.RunWorkerAsync();
            // Keeps menu commands from running against empty lookup collections.
            // bgwLoadLookups_RunWorkerCompleted turns the menu back on as its first step, even if
            // loading failed.
            menuStrip1.Enabled = false;

            // The saved grid layout is applied before the SKU-extended and order-column settings
            // below. Those later assignments therefore win over whatever the saved layout holds
            // for those columns.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager,
                                        gvNewItems,
                                        GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST"), // this handles showing cost & margin
                                        GlobalPM.Instance.GetQueryStrategy(),
                                        LoggingService.Instance,
                                        GlobalPM.Instance.ExCoreInfo);

            // With SKUExtDefaultsToSKU true, both SKU-extended columns are hidden and the user
            // cannot bring them back through column customization. With it false, both columns are
            // shown and can be toggled.
            colSkuExtended.OptionsColumn.AllowShowHide = !_belrelioSettings.SKUExtDefaultsToSKU;
            colSkuExtended1.OptionsColumn.AllowShowHide = !_belrelioSettings.SKUExtDefaultsToSKU;
            colSkuExtended.Visible = !_belrelioSettings.SKUExtDefaultsToSKU;
            colSkuExtended1.Visible = !_belrelioSettings.SKUExtDefaultsToSKU;

            // fix up "order" column
            colOrder.MinWidth = 10;
            // The order column stays in the grid but is narrowed to 10 pixels, and its caption and
            // cell text are made invisible. Its values are kept without being shown.
            colOrder.Caption = " ";
            colOrder.Width = 10;
            colOrder.AppearanceCell.ForeColor = Color.Transparent;
            colOrder.AppearanceHeader.ForeColor = Color.Transparent;
        }

        /// <summary>
        /// Runs on a worker thread, so it calls only view-model loaders and never touches controls.
        /// The loads run in sequence: if LoadStores throws, statuses and core data are not loaded.
        /// The exception is logged and swallowed, so the completed handler still runs and binds
        /// whatever collections exist.
        /// </summary>
        private void bgwLoadLookups_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _vm.LoadStores();
                _vm.LoadProductStatuses();
                _vm.LoadCoreDataObjects();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the lookup worker ends, whether loading succeeded or failed.
        /// It does not inspect e.Error, because DoWork already catches and logs its own exceptions.
        /// </summary>
        private void bgwLoadLookups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Re-enabled first, so the menu works again even when a later step in this handler
                // throws.
                menuStrip1.Enabled = true;

                // All data binding happens here, on the UI thread and after DoWork. Binding
                // earlier would attach the grid and lookup editors to collections that are still
                // empty or still being filled.
                bsNewItems.DataSource = _vm.BulkProducts;
                bsBrands.DataSource = _vm.Brands;
                bsVendors.DataSource = _vm.Vendors;
                bsDepartments.DataSource = _vm.Departments;
                bsCategories.DataSource = _vm.Categories;
                bsSubCategories.DataSource = _vm.SubCategories;

                // Called only after bsNewItems points at BulkProducts, so the row goes into the
                // bound list that the grid shows.
                AddNewRow();

                // A null settings object, or one with CreateReceivingDocuments false, counts as
                // receiving turned off. In that case no store columns are built and all ten are
                // hidden.
                if(_belrelioSettings?.CreateReceivingDocuments ?? false)
                {
                    BuildStoreColumns();
                }
                else
                {
                    // Passing false hides all ten store-quantity columns at once, so no empty
                    // store columns are left showing.
                    SetStoresVisibility(false);
                }

                // Forces the new-items grid to redraw after its data source and column visibility
                // changed above.
                gvNewItems.RefreshData();

                
                // Hidden only after binding and column setup are done. An exception before this
                // line leaves the panel showing.
                progressPanel1.Hide();

                // show belrelio settings if first time running
                if (_belrelioSettings == null || _belrelioSettings.IsNullEntity)
                {
                    using (BELRELIOSettingsForm configWindow = new BELRELIOSettingsForm(_belrelioSettings,
                        _vm.ProductStatuses?.ToList(),
                        _vm.ProductTypes?.ToList(),
                        _vm.ReturnTypes?.ToList()))
                    {
                        // Nothing reacts to the dialog result. The SKU-extended and store-column
                        // visibility already set from the settings are not recomputed after the
                        // dialog closes.
                        if (configWindow.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while binding or building columns is only logged. The menu is
                // already enabled by then, but later steps such as hiding the progress panel may
                // not have run.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Sets all ten store-quantity columns to the same visibility flag. The completed handler
        /// calls it with false when receiving documents are off; otherwise it calls
        /// BuildStoreColumns instead.
        /// </summary>
        private void SetStoresVisibility(bool visible)
        {
            // set the first column's visibility
            colFirstStoreQty.Visible = visible;

            colSecondStoreQty.Visible = visible;
            colThirdStoreQty.Visible = visible;
            colFourthStoreQty.Visible = visible;
            colFifthStoreQty.Visible = visible;
            colSixthStoreQty.Visible = visible;
            colSeventhStoreQty.Visible = visible;
            colEighthStoreQty.Visible = visible;
            colNinethStoreQty.Visible = visible;
            colTenthStoreQty.Visible = visible;
        }

    }
}
