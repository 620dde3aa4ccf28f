/*
 * Loads and binds the product editor's tab pages, background-loaded lookups and case-product link.
 * Changing tabs triggers a load for that page: price history filtered by product and date range,
 * pricing and vendors through background workers, store quantities, UOM products that share the
 * SKU, and image buttons that depend on S3 settings. bgwLoadData builds barcode and status view
 * models off the UI thread, and its completion handler binds the lookups, applies read-only state,
 * adds image controls and then loads the case definition. _productCaseDef is shared by
 * LoadProductCaseDef, btnSetCaseUnitProduct_Click and LoadProductCaseUnitInfo, which shows the
 * unit product's details. Closing sets _cancelAsync so a late load completion binds nothing, and
 * saves the store-quantity grid layout.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;


namespace HeadOffice2_5
{
    public partial class ProductEdit : XtraForm
    {        
        /// <summary>
        /// Each page test is a separate if, so selecting tabPagePricing runs both the pricing
        /// worker block and the store-quantity block below it.
        /// </summary>
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            //Price Change Hisotry
            if (e.Page == tabPagePriceChangeHistory)
            {
                // History is queried only while the list is empty, so revisiting the tab reuses
                // the earlier rows and btnRefreshData_Click is the way to reload. If the list is
                // null, the comparison is false and no query runs.
                if (_priceChangeHistory?.Count() == 0)
                {
                    //Load price history detail for current product
                    using (viewPriceChangeAuditDetailService svc = new viewPriceChangeAuditDetailService())
                    {
                        RdbQuery query = new RdbQuery(typeof(viewPriceChangeAuditDetail));
                        // The first clause limits the audit rows to the product being edited.
                        query.AddClause(viewPriceChangeAuditDetail.ProductIdEntityColumn, EntityQueryOp.EQ, _product.Id);

                        //Date rnage
                        DateTime startDate = dateRangeWidget1.GetStartDate();
                        DateTime endDate = dateRangeWidget1.GetEndDate();

                        // The second clause keeps rows whose create date lies between the widget's
                        // start and end dates.
                        query.AddClause(viewPriceChangeAuditDetail.CreateDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

                        EntityList<viewPriceChangeAuditDetail> entities = svc.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        query,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                        // Clearing first makes the query result replace the list instead of adding
                        // to it.
                        _priceChangeHistory.Clear();

                        foreach (var priceHistory in entities?.ToList())
                        {
                            _priceChangeHistory.Add(new PriceChangeAuditViewModel(priceHistory));
                        }
                    }
                }

                //Load the bindingsource with the updated price change history
                bsPriceChangeHistory.DataSource = _priceChangeHistory;
                // The same list object is reassigned, so RefreshData is what makes the grid show
                // the rows that were just added.
                gvPriceChangeHistory.RefreshData();
            }

            //Prices By Price Level
            if (e.Page == tabPagePricing && !bgwLoadPricing.IsBusy)
            {
                //Load available pricelevels that have Description that are not empty
                progressPricing.Show();
                // The timing log text is reset before each run of the pricing worker.
                _logStringPricing = "Load Pricing Timing:";
                // The IsBusy check keeps a second RunWorkerAsync from being called while the
                // worker is still running, which BackgroundWorker rejects with an
                // InvalidOperationException.
                bgwLoadPricing.RunWorkerAsync();
            }

            //Product Vendors
            if (e.Page == tabProductVendors && !bgwLoadProductVendors.IsBusy)
            {
                // Same guard as pricing: the vendor worker only starts when idle, and the progress
                // panel is shown before it begins.
                progressProductVendors.Show();
                bgwLoadProductVendors.RunWorkerAsync();
            }

            // Store quantities reload on every visit to either tab, synchronously on the UI
            // thread, even while the pricing worker runs in the background.
            if (e.Page == tabPageStoreQty || e.Page == tabPagePricing)
            {
                DateTime start = DateTime.Now;
                // The list is replaced and rebound, and the elapsed time in milliseconds is logged
                // at trace level.
                _invStoreQtyList = GetInvStoreQty(_product);
                bsStoreQuantities.DataSource = _invStoreQtyList;
                gvInvStoreQty.RefreshData();

                LoggingService.Instance.LogTrace(
                    $"GetInvStoreQty Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}",
                    GlobalPM.Instance.LoggingLevel);
            }

            // The UOM tab is rebuilt on every visit from a search for active products in the
            // company that have the same SKU.
            if(e.Page == tabUomSubItems)
            {
                using (ProductService productSvc = new ProductService())
                {
                    // Clearing before the search keeps products from the previous visit out of the
                    // new list.
                    _uomProducts.Clear();

                    var productSearch = new ProductSearchDTO(5000, 1000)
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        Sku = _product.Sku,
                        ExcludeInactive = true
                    };

                    var entities = productSvc.SearchBy(GlobalPM.Instance.PersistenceManager, productSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var product in entities)
                    {
                        // Products are de-duplicated by id, so a product returned more than once
                        // appears only once.
                        var pvm = _uomProducts.FirstOrDefault(f => f.ProductId.Equals(product.Id));

                        if (pvm == null)
                        {
                            // The non-short-circuit OR selects the first product added and any
                            // product that already has a UOM base product. Example: results A
                            // (UomBaseProductId 0), B (0), C (12) give A selected because the list
                            // was empty, B unselected, and C selected.
                            pvm = new ProductBaseViewModel(product) 
                            { 
                                //Default selection if one is already assigned
                                Selected = product.UomBaseProductId > 0 | _uomProducts.Count == 0
                            };

                            _uomProducts.Add(pvm);
                        }
                    }
                }

                bsUomProducts.DataSource = _uomProducts;
            }

            if (e.Page == tabPageImages)
            {
                // S3 settings are rebuilt on each visit, so a change in configuration shows up the
                // next time the tab opens.
                _awsSettings = GlobalPM.Instance.BuildS3Settings();

                // The image buttons appear only when settings exist and are not a null entity, and
                // the not-configured label appears in every other case.
                bool showImageComponents = _awsSettings != null && !_awsSettings.IsNullEntity;
                btnAddImage.Visible = showImageComponents;
                btnAddExistingImage.Visible = showImageComponents;
                btnAddImageToSkuGroup.Visible = showImageComponents;
                btnScreenCapture.Visible = showImageComponents;
                lblAwsNotConfigured.Visible = !showImageComponents;
            }
        }

        /// <summary>
        /// Runs the same history query as the tab handler but without the empty-list check, so a
        /// changed date range always reloads.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            //Reload history if date changes
            using (viewPriceChangeAuditDetailService svc = new viewPriceChangeAuditDetailService())
            {
                RdbQuery query = new RdbQuery(typeof(viewPriceChangeAuditDetail));
                query.AddClause(viewPriceChangeAuditDetail.ProductIdEntityColumn, EntityQueryOp.EQ, _product.Id);

                //Date rnage
                DateTime startDate = dateRangeWidget1.GetStartDate();
                DateTime endDate = dateRangeWidget1.GetEndDate();

                query.AddClause(viewPriceChangeAuditDetail.CreateDateEntityColumn, EntityQueryOp.Between, startDate, endDate);

                EntityList<viewPriceChangeAuditDetail> entities = svc.ToEntityList(
                    GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    query,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel);

                _priceChangeHistory.Clear();

                foreach (var priceHistory in entities?.ToList())
                {
                    _priceChangeHistory.Add(new PriceChangeAuditViewModel(priceHistory));
                }
            }

            //Load the bindingsource with the updated price change history
            bsPriceChangeHistory.DataSource = _priceChangeHistory;
            gvPriceChangeHistory.RefreshData();
        }

        private void repositoryItemSpinEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecking hides the spin editor and resets MinAgeRestriction to 0. Checking again does
        /// not restore the earlier value.
        /// </summary>
        private void chkAgeRestricted_CheckedChanged(object sender, EventArgs e)
        {
            spinMinAgeRestriction.Visible = chkAgeRestricted.Checked;

            if(!chkAgeRestricted.Checked)
            {
                _product.MinAgeRestriction = 0;
            }
        }

        /// <summary>
        /// Adds a new store-quantity row, with both numeric arguments zero, for each inventory
        /// group picked in the prompt.
        /// </summary>
        private void btnAddInvStoreQty_Click(object sender, EventArgs e)
        {
            try
            {
                using (AddInvStoreQtyForSelectedPrompt prompt = new AddInvStoreQtyForSelectedPrompt(_product.Id))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        var invGroups = prompt.SelectedInvGroups;
                        foreach (var store in invGroups?.ToList())
                        {
                            // Groups that already have a row in the grid are skipped, so the same
                            // group is never added twice.
                            var existingItem = _invStoreQtyList.FirstOrDefault(i => i.InvGroupId.Equals(store.InvGroupId));

                            if (existingItem == null)
                            {
                                var invQty = InvStoreQtyUtil.CreateStoreQuantity(
                                    GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.CompanyCode,
                                    store.InvGroupId,
                                    _product.Id,
                                    _product.SkuExtended,
                                    0,
                                    0,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.ExCoreInfo);

                                // New rows go into _invStoreQtyList, the list bound to
                                // bsStoreQuantities when the store tab loads, and RefreshData then
                                // displays them.
                                _invStoreQtyList.Add(new InvStoreQtyViewModel(invQty));
                            }
                        }

                        gvInvStoreQty.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Any failure is logged and also shown to the user in a message box.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only the Plus button is handled; it creates a new product status and applies it to the
        /// product.
        /// </summary>
        private void lookupProductStatuses_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                try
                {
                    using (NewProductStatus prompt = new NewProductStatus())
                    {
                        if (prompt.ShowDialog() == DialogResult.OK)
                        {
                            var vm = new ProductStatusViewModel(prompt.NewStatus);

                            // The view model is added before EditValue is set, so the lookup can
                            // find the new id.
                            _productStatuses.Add(vm);

                            lookupProductStatuses.EditValue = vm.Id;

                            var result = _productStatuses.FirstOrDefault(i => i.Id.Equals(vm.Id));

                            if (result != null)
                            {
                                //Get avail pricelevels for the selected status.
                                var status = EntityTools.GetProductStatusById(
                                    GlobalPM.Instance.PersistenceManager,
                                    vm.Id,
                                    GlobalPM.Instance.GetQueryStrategy(),
                                    LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);

                                // The fetched status is assigned to the product, and the check
                                // boxes below are set from its flags.
                                _product.ProductStatus = status;

                                chkAllowOnPO.EditValue = status.AllowOnNormPo;
                                chkAllowOnSalesPO.EditValue = status.AllowOnNormPo;
                                chkAllowOnServiceOrder.EditValue = status.AllowOnServiceOrder;
                                chkAllowOnTransfer.EditValue = status.AllowOnTransfer;
                                chkAllowOnSalesOrder.EditValue = status.AllowOnSalesOrder;
                                chkAllowOnSales.EditValue = status.AllowOnSales;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void chkAllowOnPO_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bgwLoadPriceLevelFormulas_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void bgwLoadPriceLevelFormulas_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; the lists it fills are bound later in
        /// bgwLoadData_RunWorkerCompleted.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The entity list is built from a copy of the product's barcodes, and each barcode
            // gets a view model in _productBarcodes.
            _productBarcodeEntities = new EntityList<ProductBarcode>(_product.ProductBarcodes.ToList());

            foreach (var pb in _productBarcodeEntities)
            {
                _productBarcodes.Add(new ProductBarcodeViewModel(pb));
            }

            GetGeneralLookupViewModels();

            _productStatuses = GetProductStatusViewModels();
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Returns early once closing has begun, so nothing is bound to the form after that
            // point.
            if (_cancelAsync) { return; }

            DateTime start = DateTime.Now;
            bsTags.DataSource = _tags;
            bsLabelLayouts.DataSource = _labelLayouts;

            //Assign after base data source
            lookupLabelLayout.Properties.ReadOnly = _isReadOnly;
            lookupLabelLayout.EditValue = _product.LabelLayoutId;
            // NullText is what the lookup displays when LabelLayoutId matches no layout.
            lookupLabelLayout.Properties.NullText = "[Default] Label 1 x 1.25";

            // Tag text is compared case-insensitively. When PromoTag is null, Equals receives null
            // and matches nothing, so EditValue becomes null.
            var selTag = _tags.FirstOrDefault(i => i.Display.ToUpper().Equals(_product.PromoTag?.ToUpper()));
            lookupPromoTag.EditValue = selTag?.Id;
            lookupPromoTag.Properties.ReadOnly = _isReadOnly;

            bsBarcodes.DataSource = _productBarcodes;

            bsBrand.DataSource = _brands;
            lookupBrand.EditValue = _product.BrandId;
            lookupBrand.Properties.ReadOnly = _isReadOnly;

            var selectedColor = _colors.Where(w => w.Name.Equals(_product.Color));

            // If the product's color is not in the list, a placeholder with Id 0 is added.
            // Example: Color "Teal" with no match adds {Id 0, Name "Teal"} so the lookup can still
            // show it.
            if(selectedColor?.FirstOrDefault()?.Id == null)
            {
                _colors.Add(new ColorViewModel() { Id = 0, Name = _product.Color });
            }

            // The color lookup is keyed by name, not id, so EditValue takes the color text.
            lookupColor.EditValue = _product.Color;

            bsDepartments.DataSource = _departments;

            // Categories are filtered by the product's department and subcategories by its
            // category only at load time; the filters are not refreshed here when the department
            // or category changes.
            bsCategories.DataSource = _categories.Where(i => i.DepartmentCode.Equals(_product.DepartmentCode));

            bsSubCategory.DataSource = _subCategories.Where(i => i.CategoryCode.Equals(_product.CategoryCode));

            lookupCategory.EditValue = _product.CategoryCode;
            lookupCategory.Properties.ReadOnly = _isReadOnly;

            lookupDepartment.EditValue = _product.DepartmentCode;
            lookupDepartment.Properties.ReadOnly = _isReadOnly;

            bsProductStatuses.DataSource = _productStatuses;
            lookupProductStatuses.EditValue = _product.ProductStatusId;

            bsVendors.DataSource = _vendors;

            lookupSubCategory.EditValue = _product.SubCategoryCode;
            lookupSubCategory.Properties.ReadOnly = _isReadOnly;

            bsColors.DataSource = _colors;

            btnSave.Visible = !_isReadOnly;

            // Remaining count is 500 minus the text length; 120 characters of notes gives 380. A
            // null note makes the result null, so nothing appears after the colon.
            lblVisibleNotes.Text = string.Format("Remaining Characters: {0}", 500 - _product.Notes?.Length);
            lblInternalNotes.Text = string.Format("Remaining Characters: {0}", 500 - _product.NotesInternal?.Length);

            btnAddImage.Enabled = !_isReadOnly;
            btnAddImageToSkuGroup.Enabled = !_isReadOnly;
            btnAddExistingImage.Enabled = !_isReadOnly;

            //Load any saved images
            foreach (var img in _product.ProductImages)
            {
                // Each saved image gets its own ImageDisplay, and its delete and save events are
                // routed back to this form's handlers.
                var uc = new ImageDisplay(img, _isReadOnly);
                uc.DeleteImageFromProduct += Uc_DeleteImageFromProduct;
                uc.ImageSaved += Uc_ImageSaved;
                stackImages.Controls.Add(uc);
            }

            // The case definition is loaded last, after all other bindings are set.
            LoadProductCaseDef();

            progressPanel1.Hide();

            // Two timings are logged: the duration of this completion handler and the total time
            // since _initializeTime.
            _logStringLoadData += $"{Environment.NewLine}RunWorkerCompleted Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
            _logStringLoadData += $"{Environment.NewLine}ProductEdit Initalize To Complete Load Total Milliseconds: {DateTime.Now.Subtract(_initializeTime).TotalMilliseconds}";

            LoggingService.Instance.LogTrace(_logStringLoadData, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Opens the audit viewer filtered to this SKU. The dialog result is not used, and errors
        /// are only logged, with no message shown.
        /// </summary>
        private void btnViewAuditHistory_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new ViewInvStoreQtyAudits(-7))
                {
                    frm.SetSkuExtendedFilter(_product.SkuExtended);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lblDescription2_Click(object sender, EventArgs e)
        {

        }

        private void ProductEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set before CancelAsync because CancelAsync only requests cancellation;
            // RunWorkerCompleted can still fire, and it checks this flag.
            _cancelAsync = true;

            if (bgwLoadData.IsBusy)
            {
                bgwLoadData.CancelAsync();
            }

            // The store-quantity grid layout is saved under the grid's Tag text, or under an empty
            // key when Tag is null.
            LayoutsManager.SaveCustomLayout(
                GlobalPM.Instance.PersistenceManager,
                gvInvStoreQty,
                gvInvStoreQty.Tag?.ToString() ?? string.Empty,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }

        private void chkIsCaseProduct_CheckedChanged(object sender, EventArgs e)
        {
            // The case-product tab is visible only while the case check box is checked.
            tabpageCaseProduct.PageVisible = chkIsCaseProduct.Checked;
        }

        private void btnSetCaseUnitProduct_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new SelectCaseUnitProductForm(_product.Id))
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        var selectedProduct = frm.SelectedProduct;
                        if(selectedProduct != null)
                        {
                            // With no existing definition, a new one is created linking this
                            // product as the case and the picked product as its unit; otherwise
                            // only UnitProductId changes.
                            if (_productCaseDef == null || _productCaseDef.IsNullEntity)
                            {
                                _productCaseDef = ProductCaseDef.Create(GlobalPM.Instance.PersistenceManager, 
                                    GlobalPM.Instance.CompanyCode, 
                                    _product.Id, 
                                    selectedProduct.ProductId, 
                                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            } else
                            {
                                //Update been selected id
                                _productCaseDef.UnitProductId = selectedProduct.ProductId;
                            }
                        }
                    }
                }

                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // This call is outside the try, so the unit labels refresh after a cancel, an empty
            // selection or an error as well.
            LoadProductCaseUnitInfo();
        }

        private void LoadProductCaseDef()
        {
            try
            {
                using (var svc = new ProductCaseDefService())
                {
                    // If the lookup throws, the error is logged and _productCaseDef keeps its
                    // previous value.
                    _productCaseDef = svc.GetByCaseProductId(GlobalPM.Instance.PersistenceManager,
                        _product.Id,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            LoadProductCaseUnitInfo();
        }

        private void LoadProductCaseUnitInfo()
        {
            // Labels are reset to "--" first, so details from an earlier unit product never remain
            // visible when the lookup fails or finds nothing.
            lblUnitColor.Text = "--";
            lblUnitDescription.Text = "--";
            lblUnitSize1.Text = "--";
            lblUnitSize2.Text = "--";
            lblUnitSkuExtended.Text = "--";

            try
            {
                using (var svc = new viewProductQuickInfoService())
                {
                    // If _productCaseDef is null, this line throws. The catch logs it, the labels
                    // stay "--" and spinCaseQty is left unchanged.
                    var item = svc.GetById(GlobalPM.Instance.PersistenceManager, _productCaseDef.UnitProductId,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // Labels are filled only for a real entity; a null entity keeps the "--"
                    // placeholders.
                    if (item != null && !item.IsNullEntity)
                    {
                        //Quick Info
                        lblUnitColor.Text = item.Color;
                        lblUnitDescription.Text = item.Description;
                        lblUnitSize1.Text = item.Size1;
                        lblUnitSize2.Text = item.Size2;
                        lblUnitSkuExtended.Text = item.SkuExtended;
                    }
                }

                // The case quantity shows 0 when there is no case definition.
                spinCaseQty.EditValue = _productCaseDef?.CaseQty ?? 0;

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }       
}
