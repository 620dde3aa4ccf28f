/*
 * Handles the loading state, lookup data and row reset of the bulk product-editing form, and
 * builds its layout. DoReload commits any open cell edit and detaches the product grid. It then
 * shows the cancelable loading item and starts bgwFetchProducts. WireUpDataSource re-attaches
 * bsProducts and the lookup binding sources, enables saving and hides the loading items again.
 * EnableLoadingBar and DisableLoadingBar always set barCancelProgress, barLoadingProgress and
 * barButtonStop together, so the three stay consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;
using QBCls;
using RT_CoreUi;
using RT_Shopify_Integration;

namespace HeadOffice2_5.ProductCreation
{
    public partial class UpdateProductsInGrid : XtraForm
    {

        private void UpdateProductsInGrid_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.SuppressFinalize(this);
        }

        #region Keyboard Commands
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Delete prompts to reset the focused row, and the key is still passed on to the base
            // handler afterwards.
            if (keyData == Keys.Delete)
            {
                // reset the current edit.
                ResetCurrentChanges();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The caption alternates between "text" and "text .". Replace strips every dot, not only
        /// the trailing one, so "Saving... 3/10 ." becomes "Saving 3/10".
        /// </summary>
        private void BarCancelProgress_Paint(object sender, PaintEventArgs e)
        {
            // Traced from the designer caption "Loading - ": the first paint finds no trailing dot
            // and gives "Loading - .". The next paint strips the dot and trims to "Loading -", and
            // after that it alternates between "Loading -" and "Loading - .".
            if (this.barCancelProgress.Caption.EndsWith("."))
            {
                string newCaption = this.barCancelProgress.Caption.Replace(".", "");
                this.barCancelProgress.Caption = newCaption.Trim();
            }
            else
            {
                this.barCancelProgress.Caption = $"{this.barCancelProgress.Caption.Trim()} .";
            }
        }

        /// <summary>
        /// When reloadList is true, the clickable cancel item is shown and Stop is enabled. When it
        /// is false, only the static label is shown and Stop is disabled.
        /// </summary>
        private void EnableLoadingBar(bool reloadList = true)
        {
            // Any exception from the bar items is shown in a message box and swallowed, so
            // DoReload still goes on to start the worker.
            try
            {
                if (reloadList)
                {
                    this.barCancelProgress.Visibility = BarItemVisibility.Always;
                    this.barCancelProgress.Enabled = true;
                    
                    this.barLoadingProgress.Visibility = BarItemVisibility.Never;
                    this.barButtonStop.Enabled = true;
                }
                else
                {
                    this.barCancelProgress.Visibility = BarItemVisibility.Never;
                    this.barCancelProgress.Enabled = false;
                    
                    this.barLoadingProgress.Visibility = BarItemVisibility.Always;
                    this.barButtonStop.Enabled = false;
                }
                
                // DoEvents lets the bar change paint at once, before the long-running work that
                // follows.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Hides both loading items and disables Stop whichever mode EnableLoadingBar set.
        /// WireUpDataSource calls it as its last step.
        /// </summary>
        private void DisableLoadingBar()
        {
            try
            {
                this.barCancelProgress.Visibility = BarItemVisibility.Never;
                this.barCancelProgress.Enabled = false;

                this.barLoadingProgress.Visibility = BarItemVisibility.Never;
                this.barButtonStop.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK);
            }
        }

        private void LoadAttributes()
        {
            {
                // The same lookups as bgwLoadLookups_DoWork loads, so keep the two in step.
                _vm.LoadBrands(); _vm.LoadCategories(); _vm.LoadDepartments(); _vm.LoadProductStatuses(); _vm.LoadSubCategories();
                // The lookup editors read from these binding sources, so swapping in the freshly
                // loaded collections updates them without rebinding the editors.
                this.bsBrands.DataSource = _vm.Brands;
                this.bsCatagories.DataSource = _vm.Categories;
                this.bsDepartments.DataSource = _vm.Departments;
                this.bsProductStatuses.DataSource = _vm.ProductStatuses;
                this.bsSubCategories.DataSource = _vm.SubCategories;
                // Product types bypass _vm. Every ProductType entity is fetched through GlobalPM's
                // persistence manager with its current query strategy, wrapped in a
                // ProductTypeViewModel, materialized by ToList and bound to the editor directly.
                this.repositoryItemProductTypes.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<RT2_5.Models.ProductType>(GlobalPM.Instance.GetQueryStrategy()).Select(t => new EntityServices.ViewModels.ProductTypeViewModel(t)).ToList();
            }
        }

        /// <summary>
        /// This copies the OriginalProduct values back onto the focused row. If the user declines
        /// the prompt, or no row is focused, nothing changes.
        /// </summary>
        private void ResetCurrentChanges()
        {
            if (!UiHelper.DoNoForCancelMessage("Are you sure you want to reset the current changes?"))
            {
                return;
            }

            // When no data row is focused the handle is not a valid row, and GetRow then returns
            // null, which the check below catches.
            var currentRowIndex = this.gvProducts.FocusedRowHandle;
            var viewModelToHandle = (ProductUploadViewModel)this.gvProducts.GetRow(currentRowIndex);

            if (viewModelToHandle == null)
            {
                return;
            }

            // This returns the row to its loaded state, so its HasChanged flags clear and it drops
            // out of the next save.
            viewModelToHandle.CopyProperties(viewModelToHandle.OriginalProduct);
        }
        #endregion

        #region Grid Stuffs
        #endregion

        #region Background Workers

        private void WireUpDataSource()
        {
            // lookup/source.
            this.repositoryItemLookUpDepts.DataSource = this.bsDepartments;
            // These repeat the DataSource values InitializeComponent already sets, reattaching
            // each lookup editor to its binding source.
            this.repositoryItemLookUpCategory.DataSource = this.bsCatagories;
            this.repositoryItemLookUpSubCategory.DataSource = this.bsSubCategories;
            this.repositoryItemLookUpBrand.DataSource = this.bsBrands;
            this.repositoryItemLookUpProductStatus.DataSource = this.bsProductStatuses;

            //  binding the result set edt/view.
            gvProducts.ViewCaption = $"Update Items {this.bsProducts.Count}";
            // This reverses DoReload, which set DataSource to null. The caption counts bsProducts
            // just before this, so 250 loaded products show as "Update Items 250".
            gcProducts.DataSource = this.bsProducts;
            gvProducts.RefreshData();

            // show the grid.
            this.gcProducts.Visible = true;
            this.barButtonSaveChanges.Enabled = true;

            UiHelper.ApplyGridStyle(this.gvProducts);

            DisableLoadingBar();
        }
        #endregion

        #region Bar Manager

        private void DoReload()
        {
            // The grid is detached while loading, and PostEditor commits any cell still being
            // edited.
            this.gcProducts.DataSource = null;
            this.gvProducts?.PostEditor();

            // The handler is removed before it is added, so repeated loads never attach it twice.
            this.barCancelProgress.Paint -= BarCancelProgress_Paint;
            this.barCancelProgress.Paint += BarCancelProgress_Paint;

            // This caption goes on the static status item, which EnableLoadingBar(true) then hides
            // in favour of barCancelProgress.
            this.barLoadingProgress.Caption = "Loading... [Press Ctrl+C to cancel]";
            EnableLoadingBar(true);

            // Every string criterion is empty and the int is 0; bgwFetchProducts_DoWork receives
            // this tuple as e.Argument.
            var criteria = new Tuple<string, string, string, string, int>(String.Empty, String.Empty, String.Empty, String.Empty, 0);

            // RunWorkerAsync throws InvalidOperationException if bgwFetchProducts is still busy
            // from an earlier call.
            this.bgwFetchProducts.RunWorkerAsync(criteria);
        }
        #endregion

        #region Cell Value Changing
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The product grid sits above the log grid in a vertical split at 419 pixels. Each
        /// HasChanged column is bound but hidden, and two format rules fill AllowPriceChange and
        /// Description green when their flag is true. Rows sort by IsTaxable ascending. The decimal
        /// {1,0,0,131072} has scale 2, so those spin editors step by 0.01.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateProductsInGrid));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colAllowPriceChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAllowPriceChange = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDesc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterFromServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSelectSkuGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClearSelection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStop = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLoadingProgress = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCancelProgress = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonProductAttributes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonViewLog = new DevExpress.XtraBars.BarButtonItem();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sKUGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addItemToThisSkuGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDesc2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDesc3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDesc4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUDF6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSize1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSize1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSize1Description = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSize2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSize2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSize2Description = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMSRP = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemWholesalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMinAdvertPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDepartmentCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpDepts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.colCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsCatagories = new System.Windows.Forms.BindingSource(this.components);
            this.colSubCategoryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpSubCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsSubCategories = new System.Windows.Forms.BindingSource(this.components);
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNotesInternal = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colBrandId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsBrands = new System.Windows.Forms.BindingSource(this.components);
            this.colMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMargin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMFGPartNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSpiffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpiffAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNonCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsNonComm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colProductStatusId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpProductStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsProductStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.colApplyRestockingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemApplyRestockingFee = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsFood = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsFood = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsTobacco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsTobacco = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsNonReturnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsNonReturnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsTaxable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsNonDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNonDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsNonInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNonInventory = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEnforceSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemEnforeceSN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSoldAs = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colProductTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProductTypes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDefaultMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDefaultMin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDefaultMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDefaultMax = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAllowPriceLevels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAllowPriceLevels = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colItemDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDimensions = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colItemWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemWeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPromoTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemWeightUnit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemInactive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSupplementalTaxRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSupplementalTaxReq = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsAgeRestricted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAgeRestricted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMinAgeRestriction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMinAge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIsStyleItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemIsStyleItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAllowPriceChangeHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowPriceLevelsHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRestockingFeeHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCostHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandIdHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPriceHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryCodeHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMaxHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMinHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentCodeHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonDiscountHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventoryHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonReturnableHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStyleItemHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxableHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTobaccoHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDimensionsHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemWeightHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNumHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPriceHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAgeRestrictionsHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonCommissionHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusIdHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusNameHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeIdHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromoTagHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1DescriptionHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2DescriptionHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtendedHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAsHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpiffAmountHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategoryCodeHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplementalTaxRequiredHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6HasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePriceHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensionsHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnforceSNHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactiveHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotesHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAgeRestrictedRequiredHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCaseProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFoodHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebFeatured = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVariablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVarPriceHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebItemHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRPHasChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwFetchProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadLookups = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcLogs = new DevExpress.XtraGrid.GridControl();
            this.bsLogs = new System.Windows.Forms.BindingSource(this.components);
            this.gvLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllowPriceChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize1Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize2Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMSRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWholesalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMinAdvertPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpDepts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatagories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpSubCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotesInternal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMFGPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpiffAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsNonComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpProductStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemApplyRestockingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsTobacco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsNonReturnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNonDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNonInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEnforeceSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSoldAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDefaultMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDefaultMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllowPriceLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDimensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWeightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSupplementalTaxReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAgeRestricted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMinAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsStyleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // colAllowPriceChange
            // 
            this.colAllowPriceChange.ColumnEdit = this.repositoryItemAllowPriceChange;
            this.colAllowPriceChange.FieldName = "AllowPriceChange";
            this.colAllowPriceChange.MinWidth = 50;
            this.colAllowPriceChange.Name = "colAllowPriceChange";
            this.colAllowPriceChange.Width = 131;
            // 
            // repositoryItemAllowPriceChange
            // 
            this.repositoryItemAllowPriceChange.AutoHeight = false;
            this.repositoryItemAllowPriceChange.Name = "repositoryItemAllowPriceChange";
            // 
            // colDescription
            // 
            this.colDescription.ColumnEdit = this.repositoryItemDesc;
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 80;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 112;
            // 
            // repositoryItemDesc
            // 
            this.repositoryItemDesc.AutoHeight = false;
            this.repositoryItemDesc.Name = "repositoryItemDesc";
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.Name = "applicationMenu1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonSelectSkuGroup,
            this.barButtonClearSelection,
            this.barButtonSaveChanges,
            this.barButtonFilterFromServer,
            this.barCancelProgress,
            this.barLoadingProgress,
            this.barButtonStop,
            this.barButtonNewProduct,
            this.barButtonProductAttributes,
            this.barButtonViewLog,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNewProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterFromServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStop)});
            this.bar1.Text = "Custom 2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Get All Products";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonFilterFromServer
            // 
            this.barButtonFilterFromServer.Caption = "Filter Results from Server";
            this.barButtonFilterFromServer.Id = 3;
            this.barButtonFilterFromServer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonFilterFromServer.ImageOptions.Image")));
            this.barButtonFilterFromServer.Name = "barButtonFilterFromServer";
            this.barButtonFilterFromServer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonFilterFromServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterFromServer_ItemClick);
            // 
            // barButtonSaveChanges
            // 
            this.barButtonSaveChanges.Caption = "Save Changes";
            this.barButtonSaveChanges.Id = 2;
            this.barButtonSaveChanges.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveChanges.ImageOptions.Image")));
            this.barButtonSaveChanges.Name = "barButtonSaveChanges";
            this.barButtonSaveChanges.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonSaveChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveChanges_ItemClick);
            // 
            // barButtonNewProduct
            // 
            this.barButtonNewProduct.Caption = "New Product";
            this.barButtonNewProduct.Id = 7;
            this.barButtonNewProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonNewProduct.ImageOptions.Image")));
            this.barButtonNewProduct.Name = "barButtonNewProduct";
            this.barButtonNewProduct.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonNewProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNewProduct_ItemClick);
            // 
            // barButtonSelectSkuGroup
            // 
            this.barButtonSelectSkuGroup.Caption = "Select SKU Group";
            this.barButtonSelectSkuGroup.Id = 0;
            this.barButtonSelectSkuGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSelectSkuGroup.ImageOptions.Image")));
            this.barButtonSelectSkuGroup.Name = "barButtonSelectSkuGroup";
            this.barButtonSelectSkuGroup.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonSelectSkuGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSelectSkuGroup_ItemClick);
            // 
            // barButtonClearSelection
            // 
            this.barButtonClearSelection.Caption = "Clear Selection";
            this.barButtonClearSelection.Id = 1;
            this.barButtonClearSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonClearSelection.ImageOptions.Image")));
            this.barButtonClearSelection.Name = "barButtonClearSelection";
            this.barButtonClearSelection.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonClearSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClearSelection_ItemClick);
            // 
            // barButtonStop
            // 
            this.barButtonStop.Caption = "Stop";
            this.barButtonStop.Id = 6;
            this.barButtonStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonStop.ImageOptions.Image")));
            this.barButtonStop.Name = "barButtonStop";
            this.barButtonStop.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStop_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLoadingProgress)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // barLoadingProgress
            // 
            this.barLoadingProgress.Caption = "Loading...";
            this.barLoadingProgress.Id = 5;
            this.barLoadingProgress.Name = "barLoadingProgress";
            this.barLoadingProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1125, 44);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 609);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1125, 32);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 44);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 565);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1125, 44);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 565);
            // 
            // barCancelProgress
            // 
            this.barCancelProgress.Caption = "Loading - ";
            this.barCancelProgress.Id = 4;
            this.barCancelProgress.Name = "barCancelProgress";
            // 
            // barButtonProductAttributes
            // 
            this.barButtonProductAttributes.Caption = "Product Attributes";
            this.barButtonProductAttributes.Id = 8;
            this.barButtonProductAttributes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonProductAttributes.ImageOptions.Image")));
            this.barButtonProductAttributes.Name = "barButtonProductAttributes";
            // 
            // barButtonViewLog
            // 
            this.barButtonViewLog.Caption = "View Log";
            this.barButtonViewLog.Id = 9;
            this.barButtonViewLog.Name = "barButtonViewLog";
            this.barButtonViewLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonViewLog_ItemClick);
            // 
            // gcProducts
            // 
            this.gcProducts.ContextMenuStrip = this.contextMenu;
            this.gcProducts.DataSource = this.bsProducts;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(0, 0);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.MenuManager = this.barManager1;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDesc,
            this.repositoryItemDesc2,
            this.repositoryItemDesc3,
            this.repositoryItemDesc4,
            this.repositoryItemUDF1,
            this.repositoryItemUDF2,
            this.repositoryItemUDF3,
            this.repositoryItemUDF4,
            this.repositoryItemUDF5,
            this.repositoryItemUDF6,
            this.repositoryItemSize1,
            this.repositoryItemSize1Description,
            this.repositoryItemSize2,
            this.repositoryItemSize2Description,
            this.repositoryItemColor,
            this.repositoryItemMSRP,
            this.repositoryItemPrice,
            this.repositoryItemWholesalePrice,
            this.repositoryItemMinAdvertPrice,
            this.repositoryItemLookUpDepts,
            this.repositoryItemLookUpCategory,
            this.repositoryItemLookUpSubCategory,
            this.repositoryItemLookUpBrand,
            this.repositoryItemLookUpProductStatus,
            this.repositoryItemNotes,
            this.repositoryItemNotesInternal,
            this.repositoryItemDimensions,
            this.repositoryItemWeightUnit,
            this.repositoryItemWeight,
            this.repositoryItemMargin,
            this.repositoryItemMFGPartNum,
            this.repositoryItemSpiffAmount,
            this.repositoryItemIsNonReturnable,
            this.repositoryItemIsNonComm,
            this.repositoryItemApplyRestockingFee,
            this.repositoryItemIsFood,
            this.repositoryItemIsTobacco,
            this.repositoryItemIsTaxable,
            this.repositoryItemNonDiscount,
            this.repositoryItemNonInventory,
            this.repositoryItemEnforeceSN,
            this.repositoryItemSoldAs,
            this.repositoryItemProductTypes,
            this.repositoryItemDefaultMin,
            this.repositoryItemDefaultMax,
            this.repositoryItemAllowPriceLevels,
            this.repositoryItemInactive,
            this.repositoryItemSupplementalTaxReq,
            this.repositoryItemAgeRestricted,
            this.repositoryItemMinAge,
            this.repositoryItemIsStyleItem,
            this.repositoryItemAllowPriceChange});
            this.gcProducts.Size = new System.Drawing.Size(1125, 419);
            this.gcProducts.TabIndex = 4;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.resetSelectedToolStripMenuItem,
            this.addItemToThisSkuGroupToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(286, 70);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sKUGroupToolStripMenuItem,
            this.visibleToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.selectToolStripMenuItem.Text = "Select";
            // 
            // sKUGroupToolStripMenuItem
            // 
            this.sKUGroupToolStripMenuItem.Name = "sKUGroupToolStripMenuItem";
            this.sKUGroupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sKUGroupToolStripMenuItem.Text = "SKU Group";
            // 
            // visibleToolStripMenuItem
            // 
            this.visibleToolStripMenuItem.Name = "visibleToolStripMenuItem";
            this.visibleToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.visibleToolStripMenuItem.Text = "Visible Products";
            // 
            // resetSelectedToolStripMenuItem
            // 
            this.resetSelectedToolStripMenuItem.Name = "resetSelectedToolStripMenuItem";
            this.resetSelectedToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.resetSelectedToolStripMenuItem.Text = "Reset Selected (Resets Current Changes)";
            this.resetSelectedToolStripMenuItem.Click += new System.EventHandler(this.resetSelectedToolStripMenuItem_Click);
            // 
            // addItemToThisSkuGroupToolStripMenuItem
            // 
            this.addItemToThisSkuGroupToolStripMenuItem.Name = "addItemToThisSkuGroupToolStripMenuItem";
            this.addItemToThisSkuGroupToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.addItemToThisSkuGroupToolStripMenuItem.Text = "Add Item To Highlighted Sku Group";
            this.addItemToThisSkuGroupToolStripMenuItem.Click += new System.EventHandler(this.addItemToThisSkuGroupToolStripMenuItem_Click);
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(HeadOffice2_5.ViewModels.DeltaProductViewModel);
            // 
            // gvProducts
            // 
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colSize1,
            this.colSize1Description,
            this.colSize2,
            this.colSize2Description,
            this.colColor,
            this.colMSRP,
            this.colAverageCost,
            this.colWholesalePrice,
            this.colMinAdvertisedPrice,
            this.colDepartmentCode,
            this.colCategoryCode,
            this.colSubCategoryCode,
            this.colCatalogPrice,
            this.colNotes,
            this.colInternalNotes,
            this.colBrandId,
            this.colMargin,
            this.colMfgPartNum,
            this.colSpiffAmount,
            this.colNonCommission,
            this.colProductStatusId,
            this.colApplyRestockingFee,
            this.colIsFood,
            this.colIsTobacco,
            this.colIsNonReturnable,
            this.colIsTaxable,
            this.colIsNonDiscount,
            this.colIsNonInventory,
            this.colEnforceSN,
            this.colSoldAs,
            this.colProductTypeId,
            this.colDefaultMin,
            this.colDefaultMax,
            this.colAllowPriceLevels,
            this.colItemDimensions,
            this.colItemWeight,
            this.colPromoTag,
            this.colWeightUnit,
            this.colInactive,
            this.colSupplementalTaxRequired,
            this.colIsAgeRestricted,
            this.colMinAgeRestriction,
            this.colIsStyleItem,
            this.colAllowPriceChange,
            this.colAllowPriceChangeHasChanged,
            this.colAllowPriceLevelsHasChanged,
            this.colApplyRestockingFeeHasChanged,
            this.colAverageCostHasChanged,
            this.colBrandIdHasChanged,
            this.colCatalogPriceHasChanged,
            this.colCategoryCodeHasChanged,
            this.colColorHasChanged,
            this.colDefaultMaxHasChanged,
            this.colDefaultMinHasChanged,
            this.colDepartmentCodeHasChanged,
            this.colDescription2HasChanged,
            this.colDescription3HasChanged,
            this.colDescription4HasChanged,
            this.colDescriptionHasChanged,
            this.colIsNonDiscountHasChanged,
            this.colIsNonInventoryHasChanged,
            this.colIsNonReturnableHasChanged,
            this.colIsStyleItemHasChanged,
            this.colIsTaxableHasChanged,
            this.colIsTobaccoHasChanged,
            this.colItemDimensionsHasChanged,
            this.colItemWeightHasChanged,
            this.colMarginHasChanged,
            this.colMfgPartNumHasChanged,
            this.colMinAdvertisedPriceHasChanged,
            this.colMinAgeRestrictionsHasChanged,
            this.colNonCommissionHasChanged,
            this.colNotesHasChanged,
            this.colProductStatusIdHasChanged,
            this.colProductStatusNameHasChanged,
            this.colProductTypeIdHasChanged,
            this.colPromoTagHasChanged,
            this.colSize1DescriptionHasChanged,
            this.colSize1HasChanged,
            this.colSize2DescriptionHasChanged,
            this.colSize2HasChanged,
            this.colSkuExtendedHasChanged,
            this.colSoldAsHasChanged,
            this.colSpiffAmountHasChanged,
            this.colSubCategoryCodeHasChanged,
            this.colSupplementalTaxRequiredHasChanged,
            this.colUDF1HasChanged,
            this.colUDF2HasChanged,
            this.colUDF3HasChanged,
            this.colUDF4HasChanged,
            this.colUDF5HasChanged,
            this.colUDF6HasChanged,
            this.colWholesalePriceHasChanged,
            this.colBrand,
            this.colBrandHasChanged,
            this.colCategoryHasChanged,
            this.colCategory,
            this.colDimensions,
            this.colDimensionsHasChanged,
            this.colEnforceSNHasChanged,
            this.colInactiveHasChanged,
            this.colInternalNotesHasChanged,
            this.colIsAgeRestrictedRequiredHasChanged,
            this.colIsCaseProduct,
            this.colIsFoodHasChanged,
            this.colIsWebFeatured,
            this.colIsUOM,
            this.colIsVariablePrice,
            this.colIsVarPriceHasChanged,
            this.colIsWebItem,
            this.colIsWebItemHasChanged,
            this.colMSRPHasChanged});
            gridFormatRule1.Column = this.colAllowPriceChange;
            gridFormatRule1.ColumnApplyTo = this.colAllowPriceChange;
            gridFormatRule1.Name = "AllowPriceFormat";
            formatConditionRuleExpression1.Expression = "[AllowPriceChangeHasChanged] = True";
            formatConditionRuleExpression1.PredefinedName = "Green Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ColumnApplyTo = this.colDescription;
            gridFormatRule2.Name = "DescriptionChangedFormat";
            formatConditionRuleExpression2.Expression = "[DescriptionHasChanged] = True";
            formatConditionRuleExpression2.PredefinedName = "Green Fill";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvProducts.FormatRules.Add(gridFormatRule1);
            this.gvProducts.FormatRules.Add(gridFormatRule2);
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsCustomization.AllowGroup = false;
            this.gvProducts.OptionsSelection.MultiSelect = true;
            this.gvProducts.OptionsView.ShowGroupPanel = false;
            this.gvProducts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIsTaxable, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvProducts.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvProducts_RowCellStyle);
            this.gvProducts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvProducts_ShowingEditor);
            // 
            // colSku
            // 
            this.colSku.AppearanceCell.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.colSku.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSku.AppearanceCell.Options.UseBackColor = true;
            this.colSku.AppearanceCell.Options.UseForeColor = true;
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 80;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 80;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.AppearanceCell.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.colSkuExtended.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSkuExtended.AppearanceCell.Options.UseBackColor = true;
            this.colSkuExtended.AppearanceCell.Options.UseForeColor = true;
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 80;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 116;
            // 
            // colDescription2
            // 
            this.colDescription2.ColumnEdit = this.repositoryItemDesc2;
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 80;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Width = 20;
            // 
            // repositoryItemDesc2
            // 
            this.repositoryItemDesc2.AutoHeight = false;
            this.repositoryItemDesc2.Name = "repositoryItemDesc2";
            // 
            // colDescription3
            // 
            this.colDescription3.ColumnEdit = this.repositoryItemDesc3;
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 80;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.Width = 20;
            // 
            // repositoryItemDesc3
            // 
            this.repositoryItemDesc3.AutoHeight = false;
            this.repositoryItemDesc3.Name = "repositoryItemDesc3";
            // 
            // colDescription4
            // 
            this.colDescription4.ColumnEdit = this.repositoryItemDesc4;
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 80;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.Width = 20;
            // 
            // repositoryItemDesc4
            // 
            this.repositoryItemDesc4.AutoHeight = false;
            this.repositoryItemDesc4.Name = "repositoryItemDesc4";
            // 
            // colUDF1
            // 
            this.colUDF1.ColumnEdit = this.repositoryItemUDF1;
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 50;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.Width = 20;
            // 
            // repositoryItemUDF1
            // 
            this.repositoryItemUDF1.AutoHeight = false;
            this.repositoryItemUDF1.Name = "repositoryItemUDF1";
            // 
            // colUDF2
            // 
            this.colUDF2.ColumnEdit = this.repositoryItemUDF2;
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 50;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.Width = 20;
            // 
            // repositoryItemUDF2
            // 
            this.repositoryItemUDF2.AutoHeight = false;
            this.repositoryItemUDF2.Name = "repositoryItemUDF2";
            // 
            // colUDF3
            // 
            this.colUDF3.ColumnEdit = this.repositoryItemUDF3;
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 50;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.Width = 20;
            // 
            // repositoryItemUDF3
            // 
            this.repositoryItemUDF3.AutoHeight = false;
            this.repositoryItemUDF3.Name = "repositoryItemUDF3";
            // 
            // colUDF4
            // 
            this.colUDF4.ColumnEdit = this.repositoryItemUDF4;
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 50;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.Width = 20;
            // 
            // repositoryItemUDF4
            // 
            this.repositoryItemUDF4.AutoHeight = false;
            this.repositoryItemUDF4.Name = "repositoryItemUDF4";
            // 
            // colUDF5
            // 
            this.colUDF5.ColumnEdit = this.repositoryItemUDF5;
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 50;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.Width = 20;
            // 
            // repositoryItemUDF5
            // 
            this.repositoryItemUDF5.AutoHeight = false;
            this.repositoryItemUDF5.Name = "repositoryItemUDF5";
            // 
            // colUDF6
            // 
            this.colUDF6.ColumnEdit = this.repositoryItemUDF6;
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.MinWidth = 50;
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.Width = 20;
            // 
            // repositoryItemUDF6
            // 
            this.repositoryItemUDF6.AutoHeight = false;
            this.repositoryItemUDF6.Name = "repositoryItemUDF6";
            // 
            // colSize1
            // 
            this.colSize1.ColumnEdit = this.repositoryItemSize1;
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 50;
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 66;
            // 
            // repositoryItemSize1
            // 
            this.repositoryItemSize1.AutoHeight = false;
            this.repositoryItemSize1.Name = "repositoryItemSize1";
            // 
            // colSize1Description
            // 
            this.colSize1Description.ColumnEdit = this.repositoryItemSize1Description;
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.MinWidth = 50;
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.Width = 20;
            // 
            // repositoryItemSize1Description
            // 
            this.repositoryItemSize1Description.AutoHeight = false;
            this.repositoryItemSize1Description.Name = "repositoryItemSize1Description";
            // 
            // colSize2
            // 
            this.colSize2.ColumnEdit = this.repositoryItemSize2;
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 50;
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 91;
            // 
            // repositoryItemSize2
            // 
            this.repositoryItemSize2.AutoHeight = false;
            this.repositoryItemSize2.Name = "repositoryItemSize2";
            // 
            // colSize2Description
            // 
            this.colSize2Description.ColumnEdit = this.repositoryItemSize2Description;
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.MinWidth = 50;
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.Width = 20;
            // 
            // repositoryItemSize2Description
            // 
            this.repositoryItemSize2Description.AutoHeight = false;
            this.repositoryItemSize2Description.Name = "repositoryItemSize2Description";
            // 
            // colColor
            // 
            this.colColor.ColumnEdit = this.repositoryItemColor;
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 50;
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 103;
            // 
            // repositoryItemColor
            // 
            this.repositoryItemColor.AutoHeight = false;
            this.repositoryItemColor.Name = "repositoryItemColor";
            // 
            // colMSRP
            // 
            this.colMSRP.ColumnEdit = this.repositoryItemMSRP;
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.MinWidth = 50;
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.Width = 20;
            // 
            // repositoryItemMSRP
            // 
            this.repositoryItemMSRP.AutoHeight = false;
            this.repositoryItemMSRP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMSRP.Name = "repositoryItemMSRP";
            // 
            // colAverageCost
            // 
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.MinWidth = 50;
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Width = 20;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.ColumnEdit = this.repositoryItemWholesalePrice;
            this.colWholesalePrice.FieldName = "WholesalePrice";
            this.colWholesalePrice.MinWidth = 50;
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.Width = 20;
            // 
            // repositoryItemWholesalePrice
            // 
            this.repositoryItemWholesalePrice.AutoHeight = false;
            this.repositoryItemWholesalePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemWholesalePrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemWholesalePrice.Name = "repositoryItemWholesalePrice";
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.ColumnEdit = this.repositoryItemMinAdvertPrice;
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.MinWidth = 50;
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.Width = 20;
            // 
            // repositoryItemMinAdvertPrice
            // 
            this.repositoryItemMinAdvertPrice.AutoHeight = false;
            this.repositoryItemMinAdvertPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMinAdvertPrice.Name = "repositoryItemMinAdvertPrice";
            // 
            // colDepartmentCode
            // 
            this.colDepartmentCode.Caption = "Department";
            this.colDepartmentCode.ColumnEdit = this.repositoryItemLookUpDepts;
            this.colDepartmentCode.FieldName = "DepartmentCode";
            this.colDepartmentCode.MinWidth = 50;
            this.colDepartmentCode.Name = "colDepartmentCode";
            this.colDepartmentCode.Visible = true;
            this.colDepartmentCode.VisibleIndex = 6;
            this.colDepartmentCode.Width = 140;
            // 
            // repositoryItemLookUpDepts
            // 
            this.repositoryItemLookUpDepts.AutoHeight = false;
            this.repositoryItemLookUpDepts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpDepts.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpDepts.DataSource = this.bsDepartments;
            this.repositoryItemLookUpDepts.DisplayMember = "Description";
            this.repositoryItemLookUpDepts.Name = "repositoryItemLookUpDepts";
            this.repositoryItemLookUpDepts.ValueMember = "DepartmentCode";
            this.repositoryItemLookUpDepts.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemLookUpDepts_EditValueChanging);
            // 
            // bsDepartments
            // 
            this.bsDepartments.DataSource = typeof(EntityServices.ViewModels.DepartmentViewModel);
            // 
            // colCategoryCode
            // 
            this.colCategoryCode.Caption = "Category";
            this.colCategoryCode.ColumnEdit = this.repositoryItemLookUpCategory;
            this.colCategoryCode.FieldName = "CategoryCode";
            this.colCategoryCode.MinWidth = 50;
            this.colCategoryCode.Name = "colCategoryCode";
            this.colCategoryCode.Visible = true;
            this.colCategoryCode.VisibleIndex = 7;
            this.colCategoryCode.Width = 108;
            // 
            // repositoryItemLookUpCategory
            // 
            this.repositoryItemLookUpCategory.AutoHeight = false;
            this.repositoryItemLookUpCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpCategory.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpCategory.DataSource = this.bsCatagories;
            this.repositoryItemLookUpCategory.DisplayMember = "Description";
            this.repositoryItemLookUpCategory.Name = "repositoryItemLookUpCategory";
            this.repositoryItemLookUpCategory.ValueMember = "CategoryCode";
            this.repositoryItemLookUpCategory.Popup += new System.EventHandler(this.repositoryItemLookUpCategory_Popup);
            this.repositoryItemLookUpCategory.BeforePopup += new System.EventHandler(this.repositoryItemLookUpCategory_BeforePopup);
            this.repositoryItemLookUpCategory.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemLookUpCategory_EditValueChanging);
            // 
            // bsCatagories
            // 
            this.bsCatagories.DataSource = typeof(EntityServices.ViewModels.CategoryViewModel);
            // 
            // colSubCategoryCode
            // 
            this.colSubCategoryCode.Caption = "SubCategory";
            this.colSubCategoryCode.ColumnEdit = this.repositoryItemLookUpSubCategory;
            this.colSubCategoryCode.FieldName = "SubCategoryCode";
            this.colSubCategoryCode.MinWidth = 50;
            this.colSubCategoryCode.Name = "colSubCategoryCode";
            this.colSubCategoryCode.Visible = true;
            this.colSubCategoryCode.VisibleIndex = 8;
            this.colSubCategoryCode.Width = 106;
            // 
            // repositoryItemLookUpSubCategory
            // 
            this.repositoryItemLookUpSubCategory.AutoHeight = false;
            this.repositoryItemLookUpSubCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpSubCategory.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 81, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpSubCategory.DataSource = this.bsSubCategories;
            this.repositoryItemLookUpSubCategory.DisplayMember = "Description";
            this.repositoryItemLookUpSubCategory.Name = "repositoryItemLookUpSubCategory";
            this.repositoryItemLookUpSubCategory.ValueMember = "Id";
            this.repositoryItemLookUpSubCategory.Popup += new System.EventHandler(this.repositoryItemLookUpSubCategory_Popup);
            this.repositoryItemLookUpSubCategory.BeforePopup += new System.EventHandler(this.repositoryItemLookUpSubCategory_BeforePopup);
            this.repositoryItemLookUpSubCategory.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemLookUpSubCategory_EditValueChanging);
            // 
            // bsSubCategories
            // 
            this.bsSubCategories.DataSource = typeof(EntityServices.ViewModels.SubCategoryViewModel);
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.ColumnEdit = this.repositoryItemPrice;
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MinWidth = 50;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 10;
            this.colCatalogPrice.Width = 90;
            // 
            // repositoryItemPrice
            // 
            this.repositoryItemPrice.AutoHeight = false;
            this.repositoryItemPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemPrice.Name = "repositoryItemPrice";
            this.repositoryItemPrice.EditValueChanged += new System.EventHandler(this.repositoryItemPrice_EditValueChanged);
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryItemNotes;
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 50;
            this.colNotes.Name = "colNotes";
            this.colNotes.Width = 20;
            // 
            // repositoryItemNotes
            // 
            this.repositoryItemNotes.AutoHeight = false;
            this.repositoryItemNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNotes.Name = "repositoryItemNotes";
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.ColumnEdit = this.repositoryItemNotesInternal;
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.MinWidth = 50;
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.Width = 22;
            // 
            // repositoryItemNotesInternal
            // 
            this.repositoryItemNotesInternal.AutoHeight = false;
            this.repositoryItemNotesInternal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNotesInternal.Name = "repositoryItemNotesInternal";
            // 
            // colBrandId
            // 
            this.colBrandId.Caption = "Brand";
            this.colBrandId.ColumnEdit = this.repositoryItemLookUpBrand;
            this.colBrandId.FieldName = "BrandId";
            this.colBrandId.MinWidth = 50;
            this.colBrandId.Name = "colBrandId";
            this.colBrandId.Visible = true;
            this.colBrandId.VisibleIndex = 9;
            this.colBrandId.Width = 66;
            // 
            // repositoryItemLookUpBrand
            // 
            this.repositoryItemLookUpBrand.AutoHeight = false;
            this.repositoryItemLookUpBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpBrand.DataSource = this.bsBrands;
            this.repositoryItemLookUpBrand.DisplayMember = "Display";
            this.repositoryItemLookUpBrand.Name = "repositoryItemLookUpBrand";
            this.repositoryItemLookUpBrand.ValueMember = "Id";
            // 
            // bsBrands
            // 
            this.bsBrands.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // colMargin
            // 
            this.colMargin.ColumnEdit = this.repositoryItemMargin;
            this.colMargin.FieldName = "Margin";
            this.colMargin.MinWidth = 50;
            this.colMargin.Name = "colMargin";
            this.colMargin.Width = 20;
            // 
            // repositoryItemMargin
            // 
            this.repositoryItemMargin.AutoHeight = false;
            this.repositoryItemMargin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMargin.DisplayFormat.FormatString = "p";
            this.repositoryItemMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMargin.IsFloatValue = false;
            this.repositoryItemMargin.MaskSettings.Set("mask", "N00");
            this.repositoryItemMargin.Name = "repositoryItemMargin";
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.ColumnEdit = this.repositoryItemMFGPartNum;
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.MinWidth = 50;
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.Width = 20;
            // 
            // repositoryItemMFGPartNum
            // 
            this.repositoryItemMFGPartNum.AutoHeight = false;
            this.repositoryItemMFGPartNum.Name = "repositoryItemMFGPartNum";
            // 
            // colSpiffAmount
            // 
            this.colSpiffAmount.ColumnEdit = this.repositoryItemSpiffAmount;
            this.colSpiffAmount.FieldName = "SpiffAmount";
            this.colSpiffAmount.MinWidth = 50;
            this.colSpiffAmount.Name = "colSpiffAmount";
            this.colSpiffAmount.Width = 20;
            // 
            // repositoryItemSpiffAmount
            // 
            this.repositoryItemSpiffAmount.AutoHeight = false;
            this.repositoryItemSpiffAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpiffAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpiffAmount.Name = "repositoryItemSpiffAmount";
            // 
            // colNonCommission
            // 
            this.colNonCommission.ColumnEdit = this.repositoryItemIsNonComm;
            this.colNonCommission.FieldName = "NonCommission";
            this.colNonCommission.MinWidth = 50;
            this.colNonCommission.Name = "colNonCommission";
            this.colNonCommission.Width = 78;
            // 
            // repositoryItemIsNonComm
            // 
            this.repositoryItemIsNonComm.AutoHeight = false;
            this.repositoryItemIsNonComm.Name = "repositoryItemIsNonComm";
            // 
            // colProductStatusId
            // 
            this.colProductStatusId.Caption = "Product Status";
            this.colProductStatusId.ColumnEdit = this.repositoryItemLookUpProductStatus;
            this.colProductStatusId.FieldName = "ProductStatusId";
            this.colProductStatusId.MinWidth = 50;
            this.colProductStatusId.Name = "colProductStatusId";
            this.colProductStatusId.Width = 70;
            // 
            // repositoryItemLookUpProductStatus
            // 
            this.repositoryItemLookUpProductStatus.AutoHeight = false;
            this.repositoryItemLookUpProductStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpProductStatus.DataSource = this.bsProductStatuses;
            this.repositoryItemLookUpProductStatus.DisplayMember = "Id";
            this.repositoryItemLookUpProductStatus.Name = "repositoryItemLookUpProductStatus";
            this.repositoryItemLookUpProductStatus.ValueMember = "Display";
            // 
            // bsProductStatuses
            // 
            this.bsProductStatuses.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // colApplyRestockingFee
            // 
            this.colApplyRestockingFee.ColumnEdit = this.repositoryItemApplyRestockingFee;
            this.colApplyRestockingFee.FieldName = "ApplyRestockingFee";
            this.colApplyRestockingFee.MinWidth = 50;
            this.colApplyRestockingFee.Name = "colApplyRestockingFee";
            this.colApplyRestockingFee.Width = 32;
            // 
            // repositoryItemApplyRestockingFee
            // 
            this.repositoryItemApplyRestockingFee.AutoHeight = false;
            this.repositoryItemApplyRestockingFee.Name = "repositoryItemApplyRestockingFee";
            // 
            // colIsFood
            // 
            this.colIsFood.ColumnEdit = this.repositoryItemIsFood;
            this.colIsFood.FieldName = "IsFood";
            this.colIsFood.MinWidth = 50;
            this.colIsFood.Name = "colIsFood";
            this.colIsFood.Width = 20;
            // 
            // repositoryItemIsFood
            // 
            this.repositoryItemIsFood.AutoHeight = false;
            this.repositoryItemIsFood.Name = "repositoryItemIsFood";
            // 
            // colIsTobacco
            // 
            this.colIsTobacco.ColumnEdit = this.repositoryItemIsTobacco;
            this.colIsTobacco.FieldName = "IsTobacco";
            this.colIsTobacco.MinWidth = 50;
            this.colIsTobacco.Name = "colIsTobacco";
            this.colIsTobacco.Width = 20;
            // 
            // repositoryItemIsTobacco
            // 
            this.repositoryItemIsTobacco.AutoHeight = false;
            this.repositoryItemIsTobacco.Name = "repositoryItemIsTobacco";
            // 
            // colIsNonReturnable
            // 
            this.colIsNonReturnable.ColumnEdit = this.repositoryItemIsNonReturnable;
            this.colIsNonReturnable.FieldName = "IsNonReturnable";
            this.colIsNonReturnable.MinWidth = 50;
            this.colIsNonReturnable.Name = "colIsNonReturnable";
            this.colIsNonReturnable.Width = 27;
            // 
            // repositoryItemIsNonReturnable
            // 
            this.repositoryItemIsNonReturnable.AutoHeight = false;
            this.repositoryItemIsNonReturnable.Name = "repositoryItemIsNonReturnable";
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.ColumnEdit = this.repositoryItemIsTaxable;
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.MinWidth = 50;
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.Width = 20;
            // 
            // repositoryItemIsTaxable
            // 
            this.repositoryItemIsTaxable.AutoHeight = false;
            this.repositoryItemIsTaxable.Name = "repositoryItemIsTaxable";
            // 
            // colIsNonDiscount
            // 
            this.colIsNonDiscount.ColumnEdit = this.repositoryItemNonDiscount;
            this.colIsNonDiscount.FieldName = "IsNonDiscount";
            this.colIsNonDiscount.MinWidth = 50;
            this.colIsNonDiscount.Name = "colIsNonDiscount";
            this.colIsNonDiscount.Width = 25;
            // 
            // repositoryItemNonDiscount
            // 
            this.repositoryItemNonDiscount.AutoHeight = false;
            this.repositoryItemNonDiscount.Name = "repositoryItemNonDiscount";
            // 
            // colIsNonInventory
            // 
            this.colIsNonInventory.ColumnEdit = this.repositoryItemNonInventory;
            this.colIsNonInventory.FieldName = "IsNonInventory";
            this.colIsNonInventory.MinWidth = 50;
            this.colIsNonInventory.Name = "colIsNonInventory";
            this.colIsNonInventory.Width = 25;
            // 
            // repositoryItemNonInventory
            // 
            this.repositoryItemNonInventory.AutoHeight = false;
            this.repositoryItemNonInventory.Name = "repositoryItemNonInventory";
            // 
            // colEnforceSN
            // 
            this.colEnforceSN.ColumnEdit = this.repositoryItemEnforeceSN;
            this.colEnforceSN.FieldName = "EnforceSN";
            this.colEnforceSN.MinWidth = 50;
            this.colEnforceSN.Name = "colEnforceSN";
            this.colEnforceSN.Width = 20;
            // 
            // repositoryItemEnforeceSN
            // 
            this.repositoryItemEnforeceSN.AutoHeight = false;
            this.repositoryItemEnforeceSN.Name = "repositoryItemEnforeceSN";
            // 
            // colSoldAs
            // 
            this.colSoldAs.ColumnEdit = this.repositoryItemSoldAs;
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.MinWidth = 50;
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.Width = 20;
            // 
            // repositoryItemSoldAs
            // 
            this.repositoryItemSoldAs.AutoHeight = false;
            this.repositoryItemSoldAs.Name = "repositoryItemSoldAs";
            // 
            // colProductTypeId
            // 
            this.colProductTypeId.Caption = "Product Type";
            this.colProductTypeId.ColumnEdit = this.repositoryItemProductTypes;
            this.colProductTypeId.FieldName = "ProductTypeId";
            this.colProductTypeId.MinWidth = 50;
            this.colProductTypeId.Name = "colProductTypeId";
            this.colProductTypeId.Width = 64;
            // 
            // repositoryItemProductTypes
            // 
            this.repositoryItemProductTypes.AutoHeight = false;
            this.repositoryItemProductTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemProductTypes.Name = "repositoryItemProductTypes";
            // 
            // colDefaultMin
            // 
            this.colDefaultMin.ColumnEdit = this.repositoryItemDefaultMin;
            this.colDefaultMin.FieldName = "DefaultMin";
            this.colDefaultMin.MinWidth = 50;
            this.colDefaultMin.Name = "colDefaultMin";
            this.colDefaultMin.Visible = true;
            this.colDefaultMin.VisibleIndex = 11;
            this.colDefaultMin.Width = 115;
            // 
            // repositoryItemDefaultMin
            // 
            this.repositoryItemDefaultMin.AutoHeight = false;
            this.repositoryItemDefaultMin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDefaultMin.Name = "repositoryItemDefaultMin";
            // 
            // colDefaultMax
            // 
            this.colDefaultMax.ColumnEdit = this.repositoryItemDefaultMax;
            this.colDefaultMax.FieldName = "DefaultMax";
            this.colDefaultMax.MinWidth = 50;
            this.colDefaultMax.Name = "colDefaultMax";
            this.colDefaultMax.Visible = true;
            this.colDefaultMax.VisibleIndex = 12;
            this.colDefaultMax.Width = 108;
            // 
            // repositoryItemDefaultMax
            // 
            this.repositoryItemDefaultMax.AutoHeight = false;
            this.repositoryItemDefaultMax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDefaultMax.Name = "repositoryItemDefaultMax";
            // 
            // colAllowPriceLevels
            // 
            this.colAllowPriceLevels.ColumnEdit = this.repositoryItemAllowPriceLevels;
            this.colAllowPriceLevels.FieldName = "AllowPriceLevels";
            this.colAllowPriceLevels.MinWidth = 50;
            this.colAllowPriceLevels.Name = "colAllowPriceLevels";
            this.colAllowPriceLevels.Width = 20;
            // 
            // repositoryItemAllowPriceLevels
            // 
            this.repositoryItemAllowPriceLevels.AutoHeight = false;
            this.repositoryItemAllowPriceLevels.Name = "repositoryItemAllowPriceLevels";
            // 
            // colItemDimensions
            // 
            this.colItemDimensions.ColumnEdit = this.repositoryItemDimensions;
            this.colItemDimensions.FieldName = "ItemDimensions";
            this.colItemDimensions.MinWidth = 50;
            this.colItemDimensions.Name = "colItemDimensions";
            this.colItemDimensions.Width = 20;
            // 
            // repositoryItemDimensions
            // 
            this.repositoryItemDimensions.AutoHeight = false;
            this.repositoryItemDimensions.Name = "repositoryItemDimensions";
            // 
            // colItemWeight
            // 
            this.colItemWeight.ColumnEdit = this.repositoryItemWeight;
            this.colItemWeight.FieldName = "ItemWeight";
            this.colItemWeight.MinWidth = 50;
            this.colItemWeight.Name = "colItemWeight";
            this.colItemWeight.Width = 20;
            // 
            // repositoryItemWeight
            // 
            this.repositoryItemWeight.AutoHeight = false;
            this.repositoryItemWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemWeight.Name = "repositoryItemWeight";
            // 
            // colPromoTag
            // 
            this.colPromoTag.FieldName = "PromoTag";
            this.colPromoTag.MinWidth = 50;
            this.colPromoTag.Name = "colPromoTag";
            this.colPromoTag.Visible = true;
            this.colPromoTag.VisibleIndex = 13;
            this.colPromoTag.Width = 104;
            // 
            // colWeightUnit
            // 
            this.colWeightUnit.ColumnEdit = this.repositoryItemWeightUnit;
            this.colWeightUnit.FieldName = "WeightUnit";
            this.colWeightUnit.MinWidth = 50;
            this.colWeightUnit.Name = "colWeightUnit";
            this.colWeightUnit.Width = 20;
            // 
            // repositoryItemWeightUnit
            // 
            this.repositoryItemWeightUnit.AutoHeight = false;
            this.repositoryItemWeightUnit.Name = "repositoryItemWeightUnit";
            // 
            // colInactive
            // 
            this.colInactive.ColumnEdit = this.repositoryItemInactive;
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 50;
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 14;
            this.colInactive.Width = 206;
            // 
            // repositoryItemInactive
            // 
            this.repositoryItemInactive.AutoHeight = false;
            this.repositoryItemInactive.Name = "repositoryItemInactive";
            // 
            // colSupplementalTaxRequired
            // 
            this.colSupplementalTaxRequired.ColumnEdit = this.repositoryItemSupplementalTaxReq;
            this.colSupplementalTaxRequired.FieldName = "SupplementalTaxRequired";
            this.colSupplementalTaxRequired.MinWidth = 50;
            this.colSupplementalTaxRequired.Name = "colSupplementalTaxRequired";
            this.colSupplementalTaxRequired.Width = 88;
            // 
            // repositoryItemSupplementalTaxReq
            // 
            this.repositoryItemSupplementalTaxReq.AutoHeight = false;
            this.repositoryItemSupplementalTaxReq.Name = "repositoryItemSupplementalTaxReq";
            // 
            // colIsAgeRestricted
            // 
            this.colIsAgeRestricted.ColumnEdit = this.repositoryItemAgeRestricted;
            this.colIsAgeRestricted.FieldName = "IsAgeRestricted";
            this.colIsAgeRestricted.MinWidth = 50;
            this.colIsAgeRestricted.Name = "colIsAgeRestricted";
            this.colIsAgeRestricted.Width = 20;
            // 
            // repositoryItemAgeRestricted
            // 
            this.repositoryItemAgeRestricted.AutoHeight = false;
            this.repositoryItemAgeRestricted.Name = "repositoryItemAgeRestricted";
            // 
            // colMinAgeRestriction
            // 
            this.colMinAgeRestriction.ColumnEdit = this.repositoryItemMinAge;
            this.colMinAgeRestriction.FieldName = "MinAgeRestriction";
            this.colMinAgeRestriction.MinWidth = 50;
            this.colMinAgeRestriction.Name = "colMinAgeRestriction";
            this.colMinAgeRestriction.Width = 141;
            // 
            // repositoryItemMinAge
            // 
            this.repositoryItemMinAge.AutoHeight = false;
            this.repositoryItemMinAge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMinAge.IsFloatValue = false;
            this.repositoryItemMinAge.MaskSettings.Set("mask", "N00");
            this.repositoryItemMinAge.Name = "repositoryItemMinAge";
            // 
            // colIsStyleItem
            // 
            this.colIsStyleItem.ColumnEdit = this.repositoryItemIsStyleItem;
            this.colIsStyleItem.FieldName = "IsStyleItem";
            this.colIsStyleItem.MinWidth = 50;
            this.colIsStyleItem.Name = "colIsStyleItem";
            this.colIsStyleItem.Width = 20;
            // 
            // repositoryItemIsStyleItem
            // 
            this.repositoryItemIsStyleItem.AutoHeight = false;
            this.repositoryItemIsStyleItem.Name = "repositoryItemIsStyleItem";
            // 
            // colAllowPriceChangeHasChanged
            // 
            this.colAllowPriceChangeHasChanged.FieldName = "AllowPriceChangeHasChanged";
            this.colAllowPriceChangeHasChanged.Name = "colAllowPriceChangeHasChanged";
            this.colAllowPriceChangeHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colAllowPriceLevelsHasChanged
            // 
            this.colAllowPriceLevelsHasChanged.FieldName = "AllowPriceLevelsHasChanged";
            this.colAllowPriceLevelsHasChanged.Name = "colAllowPriceLevelsHasChanged";
            this.colAllowPriceLevelsHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colApplyRestockingFeeHasChanged
            // 
            this.colApplyRestockingFeeHasChanged.FieldName = "ApplyRestockingFeeHasChanged";
            this.colApplyRestockingFeeHasChanged.Name = "colApplyRestockingFeeHasChanged";
            this.colApplyRestockingFeeHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colAverageCostHasChanged
            // 
            this.colAverageCostHasChanged.FieldName = "AverageCostHasChanged";
            this.colAverageCostHasChanged.Name = "colAverageCostHasChanged";
            this.colAverageCostHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colBrandIdHasChanged
            // 
            this.colBrandIdHasChanged.FieldName = "BrandIdHasChanged";
            this.colBrandIdHasChanged.Name = "colBrandIdHasChanged";
            this.colBrandIdHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colCatalogPriceHasChanged
            // 
            this.colCatalogPriceHasChanged.FieldName = "CatalogPriceHasChanged";
            this.colCatalogPriceHasChanged.Name = "colCatalogPriceHasChanged";
            this.colCatalogPriceHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colCategoryCodeHasChanged
            // 
            this.colCategoryCodeHasChanged.FieldName = "CategoryCodeHasChanged";
            this.colCategoryCodeHasChanged.Name = "colCategoryCodeHasChanged";
            this.colCategoryCodeHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colColorHasChanged
            // 
            this.colColorHasChanged.FieldName = "ColorHasChanged";
            this.colColorHasChanged.Name = "colColorHasChanged";
            this.colColorHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDefaultMaxHasChanged
            // 
            this.colDefaultMaxHasChanged.FieldName = "DefaultMaxHasChanged";
            this.colDefaultMaxHasChanged.Name = "colDefaultMaxHasChanged";
            this.colDefaultMaxHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDefaultMinHasChanged
            // 
            this.colDefaultMinHasChanged.FieldName = "DefaultMinHasChanged";
            this.colDefaultMinHasChanged.Name = "colDefaultMinHasChanged";
            this.colDefaultMinHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDepartmentCodeHasChanged
            // 
            this.colDepartmentCodeHasChanged.FieldName = "DepartmentCodeHasChanged";
            this.colDepartmentCodeHasChanged.Name = "colDepartmentCodeHasChanged";
            this.colDepartmentCodeHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDescription2HasChanged
            // 
            this.colDescription2HasChanged.FieldName = "Description2HasChanged";
            this.colDescription2HasChanged.Name = "colDescription2HasChanged";
            this.colDescription2HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3HasChanged
            // 
            this.colDescription3HasChanged.FieldName = "Description3HasChanged";
            this.colDescription3HasChanged.Name = "colDescription3HasChanged";
            this.colDescription3HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4HasChanged
            // 
            this.colDescription4HasChanged.FieldName = "Description4HasChanged";
            this.colDescription4HasChanged.Name = "colDescription4HasChanged";
            this.colDescription4HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colDescriptionHasChanged
            // 
            this.colDescriptionHasChanged.FieldName = "DescriptionHasChanged";
            this.colDescriptionHasChanged.Name = "colDescriptionHasChanged";
            this.colDescriptionHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonDiscountHasChanged
            // 
            this.colIsNonDiscountHasChanged.FieldName = "IsNonDiscountHasChanged";
            this.colIsNonDiscountHasChanged.Name = "colIsNonDiscountHasChanged";
            this.colIsNonDiscountHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonInventoryHasChanged
            // 
            this.colIsNonInventoryHasChanged.FieldName = "IsNonInventoryHasChanged";
            this.colIsNonInventoryHasChanged.Name = "colIsNonInventoryHasChanged";
            this.colIsNonInventoryHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsNonReturnableHasChanged
            // 
            this.colIsNonReturnableHasChanged.FieldName = "IsNonReturnableHasChanged";
            this.colIsNonReturnableHasChanged.Name = "colIsNonReturnableHasChanged";
            this.colIsNonReturnableHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsStyleItemHasChanged
            // 
            this.colIsStyleItemHasChanged.FieldName = "IsStyleItemHasChanged";
            this.colIsStyleItemHasChanged.Name = "colIsStyleItemHasChanged";
            this.colIsStyleItemHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsTaxableHasChanged
            // 
            this.colIsTaxableHasChanged.FieldName = "IsTaxableHasChanged";
            this.colIsTaxableHasChanged.Name = "colIsTaxableHasChanged";
            this.colIsTaxableHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colIsTobaccoHasChanged
            // 
            this.colIsTobaccoHasChanged.FieldName = "IsTobaccoHasChanged";
            this.colIsTobaccoHasChanged.Name = "colIsTobaccoHasChanged";
            this.colIsTobaccoHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colItemDimensionsHasChanged
            // 
            this.colItemDimensionsHasChanged.FieldName = "ItemDimensionsHasChanged";
            this.colItemDimensionsHasChanged.Name = "colItemDimensionsHasChanged";
            this.colItemDimensionsHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colItemWeightHasChanged
            // 
            this.colItemWeightHasChanged.FieldName = "ItemWeightHasChanged";
            this.colItemWeightHasChanged.Name = "colItemWeightHasChanged";
            this.colItemWeightHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colMarginHasChanged
            // 
            this.colMarginHasChanged.FieldName = "MarginHasChanged";
            this.colMarginHasChanged.Name = "colMarginHasChanged";
            this.colMarginHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colMfgPartNumHasChanged
            // 
            this.colMfgPartNumHasChanged.FieldName = "MfgPartNumHasChanged";
            this.colMfgPartNumHasChanged.Name = "colMfgPartNumHasChanged";
            this.colMfgPartNumHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colMinAdvertisedPriceHasChanged
            // 
            this.colMinAdvertisedPriceHasChanged.FieldName = "MinAdvertisedPriceHasChanged";
            this.colMinAdvertisedPriceHasChanged.Name = "colMinAdvertisedPriceHasChanged";
            this.colMinAdvertisedPriceHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colMinAgeRestrictionsHasChanged
            // 
            this.colMinAgeRestrictionsHasChanged.FieldName = "MinAgeRestrictionsHasChanged";
            this.colMinAgeRestrictionsHasChanged.Name = "colMinAgeRestrictionsHasChanged";
            this.colMinAgeRestrictionsHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colNonCommissionHasChanged
            // 
            this.colNonCommissionHasChanged.FieldName = "NonCommissionHasChanged";
            this.colNonCommissionHasChanged.Name = "colNonCommissionHasChanged";
            this.colNonCommissionHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colNotesHasChanged
            // 
            this.colNotesHasChanged.FieldName = "NotesHasChanged";
            this.colNotesHasChanged.Name = "colNotesHasChanged";
            this.colNotesHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colProductStatusIdHasChanged
            // 
            this.colProductStatusIdHasChanged.FieldName = "ProductStatusIdHasChanged";
            this.colProductStatusIdHasChanged.Name = "colProductStatusIdHasChanged";
            this.colProductStatusIdHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colProductStatusNameHasChanged
            // 
            this.colProductStatusNameHasChanged.FieldName = "ProductStatusNameHasChanged";
            this.colProductStatusNameHasChanged.Name = "colProductStatusNameHasChanged";
            this.colProductStatusNameHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colProductTypeIdHasChanged
            // 
            this.colProductTypeIdHasChanged.FieldName = "ProductTypeIdHasChanged";
            this.colProductTypeIdHasChanged.Name = "colProductTypeIdHasChanged";
            this.colProductTypeIdHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colPromoTagHasChanged
            // 
            this.colPromoTagHasChanged.FieldName = "PromoTagHasChanged";
            this.colPromoTagHasChanged.Name = "colPromoTagHasChanged";
            this.colPromoTagHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSize1DescriptionHasChanged
            // 
            this.colSize1DescriptionHasChanged.FieldName = "Size1DescriptionHasChanged";
            this.colSize1DescriptionHasChanged.Name = "colSize1DescriptionHasChanged";
            this.colSize1DescriptionHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSize1HasChanged
            // 
            this.colSize1HasChanged.FieldName = "Size1HasChanged";
            this.colSize1HasChanged.Name = "colSize1HasChanged";
            this.colSize1HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSize2DescriptionHasChanged
            // 
            this.colSize2DescriptionHasChanged.FieldName = "Size2DescriptionHasChanged";
            this.colSize2DescriptionHasChanged.Name = "colSize2DescriptionHasChanged";
            this.colSize2DescriptionHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSize2HasChanged
            // 
            this.colSize2HasChanged.FieldName = "Size2HasChanged";
            this.colSize2HasChanged.Name = "colSize2HasChanged";
            this.colSize2HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSkuExtendedHasChanged
            // 
            this.colSkuExtendedHasChanged.FieldName = "SkuExtendedHasChanged";
            this.colSkuExtendedHasChanged.Name = "colSkuExtendedHasChanged";
            this.colSkuExtendedHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSoldAsHasChanged
            // 
            this.colSoldAsHasChanged.FieldName = "SoldAsHasChanged";
            this.colSoldAsHasChanged.Name = "colSoldAsHasChanged";
            this.colSoldAsHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSpiffAmountHasChanged
            // 
            this.colSpiffAmountHasChanged.FieldName = "SpiffAmountHasChanged";
            this.colSpiffAmountHasChanged.Name = "colSpiffAmountHasChanged";
            this.colSpiffAmountHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSubCategoryCodeHasChanged
            // 
            this.colSubCategoryCodeHasChanged.FieldName = "SubCategoryCodeHasChanged";
            this.colSubCategoryCodeHasChanged.Name = "colSubCategoryCodeHasChanged";
            this.colSubCategoryCodeHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colSupplementalTaxRequiredHasChanged
            // 
            this.colSupplementalTaxRequiredHasChanged.FieldName = "SupplementalTaxRequiredHasChanged";
            this.colSupplementalTaxRequiredHasChanged.Name = "colSupplementalTaxRequiredHasChanged";
            this.colSupplementalTaxRequiredHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF1HasChanged
            // 
            this.colUDF1HasChanged.FieldName = "UDF1HasChanged";
            this.colUDF1HasChanged.Name = "colUDF1HasChanged";
            this.colUDF1HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2HasChanged
            // 
            this.colUDF2HasChanged.FieldName = "UDF2HasChanged";
            this.colUDF2HasChanged.Name = "colUDF2HasChanged";
            this.colUDF2HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3HasChanged
            // 
            this.colUDF3HasChanged.FieldName = "UDF3HasChanged";
            this.colUDF3HasChanged.Name = "colUDF3HasChanged";
            this.colUDF3HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4HasChanged
            // 
            this.colUDF4HasChanged.FieldName = "UDF4HasChanged";
            this.colUDF4HasChanged.Name = "colUDF4HasChanged";
            this.colUDF4HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5HasChanged
            // 
            this.colUDF5HasChanged.FieldName = "UDF5HasChanged";
            this.colUDF5HasChanged.Name = "colUDF5HasChanged";
            this.colUDF5HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6HasChanged
            // 
            this.colUDF6HasChanged.FieldName = "UDF6HasChanged";
            this.colUDF6HasChanged.Name = "colUDF6HasChanged";
            this.colUDF6HasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colWholesalePriceHasChanged
            // 
            this.colWholesalePriceHasChanged.FieldName = "WholesalePriceHasChanged";
            this.colWholesalePriceHasChanged.Name = "colWholesalePriceHasChanged";
            this.colWholesalePriceHasChanged.OptionsColumn.AllowEdit = false;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            // 
            // colBrandHasChanged
            // 
            this.colBrandHasChanged.FieldName = "BrandHasChanged";
            this.colBrandHasChanged.Name = "colBrandHasChanged";
            // 
            // colCategoryHasChanged
            // 
            this.colCategoryHasChanged.FieldName = "CategoryHasChanged";
            this.colCategoryHasChanged.Name = "colCategoryHasChanged";
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "Dimensions";
            this.colDimensions.Name = "colDimensions";
            // 
            // colDimensionsHasChanged
            // 
            this.colDimensionsHasChanged.FieldName = "DimensionsHasChanged";
            this.colDimensionsHasChanged.Name = "colDimensionsHasChanged";
            // 
            // colEnforceSNHasChanged
            // 
            this.colEnforceSNHasChanged.FieldName = "EnforceSNHasChanged";
            this.colEnforceSNHasChanged.Name = "colEnforceSNHasChanged";
            // 
            // colInactiveHasChanged
            // 
            this.colInactiveHasChanged.FieldName = "InactiveHasChanged";
            this.colInactiveHasChanged.Name = "colInactiveHasChanged";
            // 
            // colInternalNotesHasChanged
            // 
            this.colInternalNotesHasChanged.FieldName = "InternalNotesHasChanged";
            this.colInternalNotesHasChanged.Name = "colInternalNotesHasChanged";
            // 
            // colIsAgeRestrictedRequiredHasChanged
            // 
            this.colIsAgeRestrictedRequiredHasChanged.FieldName = "IsAgeRestrictedRequiredHasChanged";
            this.colIsAgeRestrictedRequiredHasChanged.Name = "colIsAgeRestrictedRequiredHasChanged";
            // 
            // colIsCaseProduct
            // 
            this.colIsCaseProduct.FieldName = "IsCaseProduct";
            this.colIsCaseProduct.Name = "colIsCaseProduct";
            // 
            // colIsFoodHasChanged
            // 
            this.colIsFoodHasChanged.FieldName = "IsFoodHasChanged";
            this.colIsFoodHasChanged.Name = "colIsFoodHasChanged";
            // 
            // colIsWebFeatured
            // 
            this.colIsWebFeatured.FieldName = "IsWebFeatured";
            this.colIsWebFeatured.Name = "colIsWebFeatured";
            // 
            // colIsUOM
            // 
            this.colIsUOM.FieldName = "IsUOM";
            this.colIsUOM.Name = "colIsUOM";
            // 
            // colIsVariablePrice
            // 
            this.colIsVariablePrice.FieldName = "IsVariablePrice";
            this.colIsVariablePrice.Name = "colIsVariablePrice";
            // 
            // colIsVarPriceHasChanged
            // 
            this.colIsVarPriceHasChanged.FieldName = "IsVarPriceHasChanged";
            this.colIsVarPriceHasChanged.Name = "colIsVarPriceHasChanged";
            // 
            // colIsWebItem
            // 
            this.colIsWebItem.FieldName = "IsWebItem";
            this.colIsWebItem.Name = "colIsWebItem";
            // 
            // colIsWebItemHasChanged
            // 
            this.colIsWebItemHasChanged.FieldName = "IsWebItemHasChanged";
            this.colIsWebItemHasChanged.Name = "colIsWebItemHasChanged";
            // 
            // colMSRPHasChanged
            // 
            this.colMSRPHasChanged.FieldName = "MSRPHasChanged";
            this.colMSRPHasChanged.Name = "colMSRPHasChanged";
            // 
            // bgwFetchProducts
            // 
            this.bgwFetchProducts.WorkerSupportsCancellation = true;
            this.bgwFetchProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchProducts_DoWork);
            this.bgwFetchProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchProducts_RunWorkerCompleted);
            // 
            // bgwLoadLookups
            // 
            this.bgwLoadLookups.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLookups_DoWork);
            this.bgwLoadLookups.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadLookups_RunWorkerCompleted);
            // 
            // bgwSave
            // 
            this.bgwSave.WorkerReportsProgress = true;
            this.bgwSave.WorkerSupportsCancellation = true;
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSave_ProgressChanged);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 44);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcProducts);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gcLogs);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1125, 565);
            this.splitContainerControl1.SplitterPosition = 419;
            this.splitContainerControl1.TabIndex = 9;
            // 
            // gcLogs
            // 
            this.gcLogs.DataSource = this.bsLogs;
            this.gcLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLogs.Location = new System.Drawing.Point(0, 0);
            this.gcLogs.MainView = this.gvLogs;
            this.gcLogs.MenuManager = this.barManager1;
            this.gcLogs.Name = "gcLogs";
            this.gcLogs.Size = new System.Drawing.Size(1125, 139);
            this.gcLogs.TabIndex = 0;
            this.gcLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogs});
            // 
            // bsLogs
            // 
            this.bsLogs.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // gvLogs
            // 
            this.gvLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDisplay});
            this.gvLogs.GridControl = this.gcLogs;
            this.gvLogs.Name = "gvLogs";
            this.gvLogs.OptionsCustomization.AllowGroup = false;
            this.gvLogs.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Order";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 152;
            // 
            // colDisplay
            // 
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 1;
            this.colDisplay.Width = 952;
            // 
            // UpdateProductsInGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 641);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UpdateProductsInGrid.IconOptions.Icon")));
            this.Name = "UpdateProductsInGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpdateProductsInGrid";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllowPriceChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUDF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize1Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSize2Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMSRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWholesalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMinAdvertPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpDepts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatagories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpSubCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotesInternal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMFGPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpiffAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsNonComm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpProductStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemApplyRestockingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsTobacco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsNonReturnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNonDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNonInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEnforeceSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSoldAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDefaultMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDefaultMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAllowPriceLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDimensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWeightUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSupplementalTaxReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAgeRestricted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMinAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsStyleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
