/*
 * Lets a user search for products on the server and edit many of them at once in a DevExpress
 * grid, with lookup lists for departments, categories, subcategories, brands and product statuses.
 * The constructor binds every BindingSource to a collection on one view model and starts the
 * lookup-loading background worker. The filter command asks for search criteria, clears the
 * product list, suspends grid updates and starts the product-fetch worker. The save command locks
 * the grid and toolbar and starts the save worker. SetButtonState is the shared switch these paths
 * use to turn the main toolbar commands off while work is pending, and back on when the filter
 * dialog is cancelled or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using DevExpress.XtraEditors.Mask;

namespace HeadOffice2_5.ProductCreation
{
    public partial class UpdateProductsInGrid : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Criteria returned by the filter dialog. It is replaced only when the dialog closes with
        /// OK, and it is stored before the product list is cleared and the fetch worker is started.
        /// </summary>
        ProductSearchCriteria _searchCriteria;
        /// <summary>
        /// Created once in the constructor. Its collections are the data sources for every binding
        /// source on the form. The filter command empties Products with Clear rather than assigning
        /// a new list, so bsProducts stays attached to the same collection object.
        /// </summary>
        private readonly UpdateProductsInGridViewModel _vm;
        
        /// <summary>
        /// Explicitly reset to null in the constructor, so it starts with no modify date however
        /// the form is created.
        /// </summary>
        DateTime? _modifyDate;
        private bool _updateProducts;

        #endregion

        #region Designer Fields

        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveChanges;
        private DevExpress.XtraBars.BarButtonItem barButtonSelectSkuGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonClearSelection;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private System.Windows.Forms.BindingSource bsProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDesc2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDesc3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDesc4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize1Description;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2Description;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSize2Description;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemColor;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRP;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMSRP;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMinAdvertPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpDepts;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategoryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemNotesInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemMFGPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiffAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpiffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNonCommission;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsNonComm;
        private DevExpress.XtraGrid.Columns.GridColumn colProductStatusId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpProductStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRestockingFee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemApplyRestockingFee;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFood;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsFood;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTobacco;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsTobacco;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonReturnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsNonReturnable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNonDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNonInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemEnforeceSN;
        private DevExpress.XtraGrid.Columns.GridColumn colSoldAs;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSoldAs;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemProductTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDefaultMin;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDefaultMax;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceLevels;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAllowPriceLevels;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDimensions;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colItemWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colPromoTag;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemWeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplementalTaxRequired;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemSupplementalTaxReq;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAgeRestricted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAgeRestricted;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAgeRestriction;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMinAge;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemIsStyleItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceChange;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemAllowPriceChange;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterFromServer;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceChangeHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPriceLevelsHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRestockingFeeHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCostHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandIdHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPriceHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryCodeHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colColorHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMaxHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultMinHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentCodeHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonDiscountHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventoryHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonReturnableHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStyleItemHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxableHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTobaccoHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDimensionsHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colItemWeightHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNumHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAdvertisedPriceHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colMinAgeRestrictionsHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colNonCommissionHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colProductStatusIdHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colProductStatusNameHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeIdHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colPromoTagHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1DescriptionHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2DescriptionHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtendedHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSoldAsHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSpiffAmountHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategoryCodeHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplementalTaxRequiredHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6HasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePriceHasChanged;
        /// <summary>
        /// Runs the server-side product search. It is started only from the filter command, after
        /// the product list has been cleared and grid updates have been suspended.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwFetchProducts;
        private System.Windows.Forms.BindingSource bsDepartments;
        private System.Windows.Forms.BindingSource bsCatagories;
        private System.Windows.Forms.BindingSource bsSubCategories;
        /// <summary>
        /// Loads the lookup lists. It is started at the end of the constructor, so the form can
        /// appear before the department, category, brand and status lists are filled.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwLoadLookups;
        private System.Windows.Forms.BindingSource bsBrands;
        private System.Windows.Forms.BindingSource bsProductStatuses;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barLoadingProgress;
        private DevExpress.XtraBars.BarButtonItem barCancelProgress;
        private DevExpress.XtraBars.BarButtonItem barButtonStop;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sKUGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetSelectedToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonNewProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonProductAttributes;
        /// <summary>
        /// Runs the save. The save command checks IsBusy before starting it, because
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException when the worker is
        /// already running.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwSave;
        private DevExpress.XtraBars.BarButtonItem barButtonViewLog;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcLogs;
        private System.Windows.Forms.BindingSource bsLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogs;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colDimensionsHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colEnforceSNHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colInactiveHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotesHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAgeRestrictedRequiredHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCaseProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFoodHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebFeatured;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVariablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVarPriceHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebItemHasChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colMSRPHasChanged;
        private System.Windows.Forms.ToolStripMenuItem addItemToThisSkuGroupToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the form, wires every binding source to the view model and puts the status bar
        /// into its loading state. It then starts loading the lookups in the background, so the
        /// constructor returns before any lookup data is available.
        /// </summary>
        public UpdateProductsInGrid()
        {
            // Called before anything else, so the designer-created grid, bars and binding sources
            // exist before the code below configures them.
            this.InitializeComponent();

            _vm = new UpdateProductsInGridViewModel();
            // The grid shows exactly the view model's Products collection. This is why the SKU
            // group command can use a data-source row index directly as an index into
            // _vm.Products.
            bsProducts.DataSource = _vm.Products;             
                      
            // The lookup editors in the grid read their choices through these binding sources.
            // Until the lookup worker fills the collections, those drop-downs have nothing to
            // offer.
            bsDepartments.DataSource = _vm.Departments;
            bsCatagories.DataSource = _vm.Categories;
            bsSubCategories.DataSource = _vm.SubCategories;
            bsBrands.DataSource = _vm.Brands;
            bsProductStatuses.DataSource = _vm.ProductStatuses;

            // The caption and progress item are shown while lookups load. The stop button stays
            // hidden here; only the filter command makes it visible, when a product search starts.
            barLoadingProgress.Caption = "Loading lookup data..";
            barButtonStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barLoadingProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _modifyDate = null;
            // Captions are applied before the lookup worker starts, so column headers already use
            // the company's labels when the form first appears.
            SetCustomLabels();

            bsLogs.DataSource = _vm.Logs;
            // Started last, after all binding sources have their data sources assigned. Items the
            // worker adds then flow into collections that are already bound.
            bgwLoadLookups.RunWorkerAsync();

            //hide the haschange columns from the user.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvProducts.Columns)
            {
                // EndsWith with a single string argument compares case-sensitively under the
                // current culture. Only columns whose FieldName ends in exactly this lowercase
                // text are affected.
                if(column.FieldName.EndsWith("haschanges"))
                {
                    // These two settings remove the column from the column chooser and stop the
                    // user from toggling it there. They do not change whether the column is
                    // currently visible.
                    column.OptionsColumn.ShowInCustomizationForm = false;
                    column.OptionsColumn.AllowShowHide = false;
                }
            }
        }
        
        #endregion       

        #region Custom Labels

        /// <summary>
        /// Replaces the designer captions of the four description columns and the six UDF columns
        /// with the company's own labels. Each caption changes only when its label holds
        /// non-whitespace text. For example, a Description2Label of "Style" renames that column,
        /// while a label that is null, empty or "   " keeps the designer caption. Because of the
        /// null-conditional access, a null CompanyLabel leaves every caption unchanged. An
        /// exception raised partway through is logged, and captions already assigned before it stay
        /// in place.
        /// </summary>
        private void SetCustomLabels()
        {
            // Read once and reused in the catch block, so the exception is logged with the same
            // instance's ExCoreInfo.
            GlobalPM gpm = GlobalPM.Instance;
            try
            {
                CompanyLabel cl = gpm.CompanyLabel;
                if(!String.IsNullOrWhiteSpace(cl?.Description1Label))
                {
                    colDescription.Caption = cl.Description1Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.Description2Label))
                {
                    colDescription2.Caption = cl.Description2Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.Description3Label))
                {
                    colDescription3.Caption = cl.Description3Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.Description4Label))
                {
                    colDescription4.Caption = cl.Description4Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF1Label))
                {
                    colUDF1.Caption = cl.UDF1Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF3Label))
                {
                    colUDF3.Caption = cl.UDF3Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF4Label))
                {
                    colUDF4.Caption = cl.UDF4Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF5Label))
                {
                    colUDF5.Caption = cl.UDF5Label;
                }
                if (!String.IsNullOrWhiteSpace(cl?.UDF6Label))
                {
                    colUDF6.Caption = cl.UDF6Label;
                }                
            }
            catch (Exception ex )
            {
                LoggingService.Instance.LogException(ex, gpm.ExCoreInfo); 
            }
        }

        #endregion

        #region Menu Items
        /// <summary>
        /// Works on the grid's own row selection, not on the Selected property of the row view
        /// models that the SKU group command sets. Any exception is logged and the remaining rows
        /// are left as they were.
        /// </summary>
        private void barButtonClearSelection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {                
                // Takes a snapshot of the selected row handles first. Unselecting rows while
                // asking the view for its current selection on each pass would change the set
                // being walked.
                var selectedRows = gvProducts.GetSelectedRows();
                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    gvProducts.UnselectRow(selectedRows[i]);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Does nothing if a save is already running. Otherwise it disables the grid, so no cell
        /// can be edited while the save reads the data, and turns off the main toolbar commands
        /// before starting the save worker.
        /// </summary>
        private void barButtonSaveChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(!bgwSave.IsBusy)
            {
                // Disabled before the worker starts, so no edit can begin between the start call
                // and the worker picking up the data.
                gcProducts.Enabled = false;
                SetButtonState(false);
                barLoadingProgress.Caption = "Saving Products";
                bgwSave.RunWorkerAsync();
            }
        }      

        private void HandleNewItems(IEnumerable<DeltaProductViewModel> newItems)
        {

        }

        /// <summary>
        /// Marks every product that shares the focused row's SKU as selected and clears the mark on
        /// all others. For example, with the focus on a row whose Sku is "A100", every row with Sku
        /// "A100" gets Selected = true and every other row gets false. The comparison is an ordinal
        /// string Equals, so "a100" would not match.
        /// </summary>
        private void barButtonSelectSkuGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //find the row with focus
                var focusedIndex = gvProducts.GetFocusedDataSourceRowIndex();

                // GetFocusedDataSourceRowIndex returns a position in the bound list, not a visible
                // row handle. It therefore addresses the right product even when the grid is
                // sorted, grouped or filtered. If the index does not address an item, the
                // resulting exception is logged and no flags change.
                var selectdSku = _vm.Products[focusedIndex];
                //iterate through all products
                foreach (var rowVm in _vm.Products)
                {
                    // Assigns every row, not just the matching ones, so any earlier group
                    // selection is replaced rather than added to.
                    rowVm.Selected = rowVm.Sku.Equals(selectdSku.Sku);
                }
                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Placed outside the try block, so the grid redraws even if the loop stopped partway
            // and only some flags were changed.
            gvProducts.RefreshData();
        }

        /// <summary>
        /// Opens the filter dialog with the toolbar commands turned off, so no save or second
        /// search can start while the dialog is open. On OK it starts a fresh search. On Cancel, or
        /// on any exception, it turns the commands back on. The exception path also logs the error
        /// and shows its message to the user.
        /// </summary>
        private void barButtonFilterFromServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetButtonState(false);
                using (var f = new UpdateProductsFilter())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The criteria are copied out before the using block disposes the dialog.
                        _searchCriteria = f.SearchCriteria;
                        // Emptied before the fetch starts, so the grid shows only the results of
                        // the new search and not a mix with the previous one.
                        _vm.Products.Clear();
                        barLoadingProgress.Caption = "Searching products with criteria provided...";
                        barLoadingProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // The stop button is made visible only for a product search; during the
                        // constructor's lookup load it stays hidden.
                        barButtonStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Suspends the grid's sorting, filtering and repainting until a matching
                        // EndDataUpdate call, so the rows the worker adds do not each trigger a
                        // full grid refresh.
                        gvProducts.BeginDataUpdate();
                        // No IsBusy check is made here. Instead, the filter button stays disabled
                        // from the SetButtonState(false) call above, which keeps a second search
                        // from being started through this command.
                        bgwFetchProducts.RunWorkerAsync();
                    }
                    else
                    {
                        SetButtonState(true);
                    }
                }                
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                XtraMessageBox.Show(ex.Message);
                SetButtonState(true); 
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Enables or disables five toolbar commands together: clear selection, filter, save, SKU
        /// group and new product. The product attributes, view log, stop and remaining bar items
        /// are not touched, so they keep their current state. Any exception is logged with the flag
        /// set to true and is not rethrown.
        /// </summary>
        private void SetButtonState(bool state)
        {
            try
            {
                barButtonClearSelection.Enabled = state;
                barButtonFilterFromServer.Enabled = state;
                barButtonSaveChanges.Enabled = state;
                barButtonSelectSkuGroup.Enabled = state;
                barButtonNewProduct.Enabled = state;
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);           
            }
        }

        #endregion
    }
}
