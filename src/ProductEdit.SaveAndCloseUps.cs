/*
 * Event handlers for the product edit form: a save handler and several lookup close-up handlers.
 * The save handler copies the form's editors and check boxes onto the loaded product entity. It
 * also moves stock between the whole and unit-of-measure quantity fields when the unit-of-measure
 * flag changes, reactivates the primary vendor when the product is reactivated, and merges edited
 * store rows. It then runs price-change checks, relinks unit-of-measure products and saves through
 * the shared persistence manager, rejecting pending changes if anything throws. The close-up
 * handlers write each lookup choice into the product and narrow dependent lists from department to
 * category to subcategory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using ProductService = EntityServices.Services.ProductService;

namespace HeadOffice2_5
{
    public partial class ProductEdit : XtraForm
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            var globalPm = GlobalPM.Instance;

            var logger = LoggingService.Instance;
            var info = globalPm.ExCoreInfo;
            var persistenceManager = globalPm.PersistenceManager;

            try
            {
                // The checkpoint is opened before any entity is edited, and the catch block calls
                // RejectChanges on this same persistence manager, so a failure at any later step
                // discards the pending edits.
                persistenceManager.BeginCheckpoint();

                // The five price-level editors save first, ahead of the product field copies and
                // the single SaveChanges call at the end of the handler.
                this.priceLevelFormulaEditor1.SavePriceLevel();
                this.priceLevelFormulaEditor2.SavePriceLevel();
                this.priceLevelFormulaEditor3.SavePriceLevel();
                this.priceLevelFormulaEditor4.SavePriceLevel();
                this.priceLevelFormulaEditor5.SavePriceLevel();

                // Create Changeset
                EntityList<Entity> changeSet = new EntityList<Entity>();
              
                // Negative default stock limits are clamped to zero, so -3 becomes 0, while zero
                // and positive values are kept.
                if (_product.DefaultMin < 0)
                {
                    _product.DefaultMin = 0;
                }

                if (_product.DefaultMax < 0)
                {
                    _product.DefaultMax = 0;
                }

                _product.Color = lookupColor.Text;
                    _product.IsAgeRestricted = this.chkAgeRestricted.Checked;
                    _product.IsFood = this.chkIsFood.Checked;
                    _product.IsTobacco = this.chkIsTobacco.Checked;
                    _product.UseAltTaxRate = this.chkUseAltTaxRate.Checked;
                    _product.IsWebItem = this.chkIsWebItem.Checked;
                    _product.IsTaxable = this.chkIsTaxable.Checked;
                    _product.NonCommission = this.chkNonCommission.Checked;
                    _product.Nondiscount = this.chkIsNonDiscount.Checked;
                    _product.NonReturnable = this.chkNonReturnable.Checked;
                    _product.IsNonInventory = this.chkNonInventoryItem.Checked;
                    _product.AllowPriceChange = this.chkAllowPriceChange.Checked;
                    _product.AllowPriceLevels = this.chkAllowPriceLevels.Checked;
                    _product.EnforceSN = this.chkEnforeSN.Checked;
                    _product.EnableSN = chkEnableSN.Checked;
                    _product.EnableSNPromptAddItem = chkEnableSnPromptAddItem.Checked;
                    _product.EnableSNPromptComplete = chkEnableSnPromptComplete.Checked;
                    _product.EnableSNPromptTender = chkEnableSnPromptTender.Checked;
                    _product.SupplementalTaxRequired = this.chkSupplementalTaxReq.Checked;

                    // This test reads the stored IsUOM before the assignment further down
                    // overwrites it with the check box. Moving that assignment above would make
                    // both conversion blocks unreachable. Turning the flag on moves whole
                    // StoreQuantity into UOMStoreQty and zeroes the whole count.
                    if (chkIsUOM.Checked && !_product.IsUOM)
                    {
                        EntityList<InvStoreQty> storeQtys = EntityTools.GetAllInvStoreQtyByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _product.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        foreach (var storeQty in storeQtys)
                        {
                            storeQty.UOMStoreQty = storeQty.StoreQuantity;
                            storeQty.StoreQuantity = 0;
                        }
                    }

                    // Turning the flag off truncates the fractional quantity toward zero, so 7.9
                    // becomes 7 and -2.5 becomes -2. A value outside the int range makes
                    // Convert.ToInt32 throw, which lands in the catch block and rolls back.
                    if (!chkIsUOM.Checked && _product.IsUOM)
                    {
                        EntityList<InvStoreQty> storeQtys = EntityTools.GetAllInvStoreQtyByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _product.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        foreach (var storeQty in storeQtys)
                        {
                            storeQty.StoreQuantity = Convert.ToInt32(Math.Truncate(storeQty.UOMStoreQty));
                            storeQty.UOMStoreQty = 0;
                        }
                    }

                    // The old Inactive value is read before the product's Inactive is reassigned a
                    // few lines below. This block runs only on the inactive-to-active transition.
                    if (_product.Inactive && !chkInactive.Checked)
                    {
                        using (var vendorSvc = new ProductVendorService())
                        {
                            var search = new ProductVendorSearchDTO();
                            search.CompanyCode = GlobalPM.Instance.CompanyCode;
                            search.ProductId = _product.Id;
                            search.IsPrimaryVendor = true;

                            // The search is limited to this company, this product and primary
                            // vendors. Only the first match is used, and it is changed only if it
                            // exists, is not a null entity and is currently inactive.
                            EntityList<ProductVendor> vendors = vendorSvc.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            var primaryVendor = vendors?.FirstOrDefault();
                            if (primaryVendor != null && !primaryVendor.IsNullEntity && primaryVendor.Inactive)
                            {
                                primaryVendor.Inactive = false;
                            }
                        }
                    }

                    _product.Inactive = chkInactive.Checked;
                    _product.ApplyRestockingFee = chkApplyRestockingFee.Checked;

                    bool uomChanged = false;

                    // uomChanged must be captured here, before IsUOM is overwritten. The store-row
                    // loop below depends on it after the product already carries the new flag.
                    if (chkIsUOM.Checked != _product.IsUOM)
                    {
                        uomChanged = true;
                    }
                    _product.IsUOM = chkIsUOM.Checked;
                    _product.IsVariablePrice = this.chkIsVariablePricedItem.Checked;
                    // Variable price bounds are copied as the spin editors hold them, with no
                    // check that the minimum is at most the maximum.
                    _product.VariableMinPrice = this.spinVarPriceMin.Value;
                    _product.VariableMaxPrice = this.spinVarPriceMax.Value;
                    _product.ReturnRequiresManager = this.chkReturnRequiresManager.Checked;
                    // A product with a blank or whitespace primary image URL takes the URL of the
                    // first S3 image, if any images are loaded. An existing URL is never replaced.
                    if (string.IsNullOrWhiteSpace(_product.PrimaryImageUrl) && _s3Images?.Count > 0)
                    {
                        _product.PrimaryImageUrl = _s3Images.FirstOrDefault()?.ImageUrl;
                    }

                    changeSet.Add(_product); // Add Product to Changeset
                    // The form rows are iterated over a ToList snapshot. Each non-null row is
                    // reloaded by Id with DataSourceThenCache, and only fields that differ are
                    // copied onto the loaded entity.
                    if (_invStoreQtyList != null)
                    {
                        foreach (var dr in _invStoreQtyList.ToList())
                        {
                            if (dr != null)
                            {
                                // A new InvStoreQtyService is created and disposed for every row
                                // instead of being shared across the loop.
                                using (var invStoreQtyService = new InvStoreQtyService())
                                {
                                    var isDirty = false;

                                    InvStoreQty isq = invStoreQtyService.GetById(GlobalPM.Instance.PersistenceManager, dr.Id, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                                    if (isq != null && !isq.IsNullEntity)
                                    {
                                        if (isq.StorePrice != dr.StorePrice)
                                        {
                                            isq.StorePrice = dr.StorePrice;
                                            isDirty = true;
                                        }
                                        if (isq.UseStorePrice != dr.UseStorePrice)
                                        {
                                            isq.UseStorePrice = dr.UseStorePrice;
                                            isDirty = true;
                                        }
                                        if (isq.Min != dr.Min)
                                        {
                                            isq.Min = dr.Min;
                                            isDirty = true;
                                        }
                                        if (isq.Max != dr.Max)
                                        {
                                            isq.Max = dr.Max;
                                            isDirty = true;
                                        }
                                        // On a flag change the row's quantities are folded again.
                                        // Turning on with UOM 1.5 and Store 4 gives UOM 5.5 and
                                        // Store 0. Turning off gives Store 4 + 1 = 5 and UOM 0,
                                        // dropping the 0.5.
                                        if (uomChanged)
                                        {
                                            if (chkIsUOM.Checked)
                                            {
                                                isq.UOMStoreQty = isq.UOMStoreQty + isq.StoreQuantity;
                                                isq.StoreQuantity = 0;
                                                isDirty = true;
                                            }
                                            else
                                            {
                                                isq.StoreQuantity = isq.StoreQuantity + Convert.ToInt32(Math.Truncate(isq.UOMStoreQty));
                                                isq.UOMStoreQty = 0;
                                                isDirty = true;
                                            }
                                        }
                                        // BinInfo is copied without setting isDirty, so a row
                                        // whose only change is its bin is not added to the change
                                        // set.
                                        if (isq.BinInfo != dr.BinInfo)
                                        {
                                            isq.BinInfo = dr.BinInfo;
                                        }

                                        // Only rows with a price, use-store-price, min, max or
                                        // quantity change join the change set.
                                        if (isDirty)
                                        {
                                            changeSet.Add(isq);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (_productCaseDef != null && !_productCaseDef.IsNullEntity)
                    {
                        // Convert.ToInt32 on the spin editor's decimal rounds half to even, so 2.5
                        // becomes 2 and 3.5 becomes 4.
                        _productCaseDef.CaseQty = Convert.ToInt32(this.spinCaseQty.Value);
                    }


                    // CHECK PRICE FIELDS
                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref changeSet, _product, "Price", "Catalog Price", "Manual Override", logger, info);

                    // Each check receives the property name, a display label and the same reason
                    // text. Because changeSet is passed by ref, the call may replace the list it
                    // refers to.
                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref changeSet, _product, "MinAdvertisedPrice", "Min Advertised Price", "Manual Override", logger, info);

                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref changeSet, _product, "WholesalePrice", "Wholesale Price", "Manual Override", logger, info);




                    // UOM Conversions
                    if ((_product.IsUOM) && (_uomProducts?.Count > 0))
                    {
                        // This block runs on the product's updated IsUOM, so it follows the check
                        // box. The smallest ProductId in the list is the base. For ids 12, 15 and
                        // 20, the base is 12, and only 15 and 20 are edited.
                        var selectedIds = _uomProducts.Select(s => s.ProductId).ToList();
                        var baseProdId = _uomProducts.Min(m => m.ProductId);

                        using (var productService = new ProductService())
                        {
                            // All listed products are fetched in one call, and each view model is
                            // then matched against that list by Id. A product missing from the
                            // result is skipped.
                            EntityList<Product> productList = productService.GetByIdList(GlobalPM.Instance.PersistenceManager, selectedIds.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                
                            foreach (var uomVm in _uomProducts)
                            {
                                if (!uomVm.ProductId.Equals(baseProdId))
                                {
                                    var product = productList.FirstOrDefault(f => f.Id.Equals(uomVm.ProductId));

                                    if (product != null && !product.IsNullEntity)
                                    {
                                        // A selected product is linked to the base. An unselected
                                        // one is unlinked with a null base id, yet it still
                                        // receives the view model's multiplier.
                                        if (uomVm.Selected)
                                        {
                                            product.UomBaseProductId = baseProdId;
                                            product.UomBaseQtyMultiplier = uomVm.UomBaseQtyMultiplier;
                                        }
                                        else
                                        {
                                            product.UomBaseProductId = null;
                                            product.UomBaseQtyMultiplier = uomVm.UomBaseQtyMultiplier;
                                        }
                                    }
                                }
                            }
                        }
                    }



                    // SaveChanges is called without the change set built above. Cached quantities
                    // are cleared only when the save result reports Ok.
                    var saveResult = persistenceManager.SaveChanges();
                    if (saveResult?.Ok == true)
                    {
                        GlobalPM.Instance.RemoveQuantitiesFromCache();
                    }
                    // DialogResult is set to OK whenever no exception occurred, even if the save
                    // result is null or not Ok.
                    this.DialogResult = DialogResult.OK;
                }

                
            catch (Exception ex)
            {
                // Any exception from the steps above is logged, pending changes are rejected and
                // the message is shown. The dialog result is left unset, so the form stays open.
                LoggingService.Instance.LogException(ex, 
                    GlobalPM.Instance.ExCoreInfo);
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Choosing a department sets the product's department code and narrows the category
        /// binding source to that department. A category picked earlier is not cleared.
        /// </summary>
        private void lookupDepartment_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                // An empty selection leaves the department and category list unchanged. A value
                // with no match leaves department null, and the resulting exception is shown by the
                // catch block.
                if (string.IsNullOrEmpty(e.Value?.ToString())) return;
                
                var department = _departments.FirstOrDefault(i => i.DepartmentCode.Equals(e.Value));
                _product.DepartmentCode = department.DepartmentCode;
                    
                // The category filter is a deferred Where over _categories, so it is evaluated
                // when the binding source reads it.
                bsCategories.DataSource = _categories.Where(i => i.DepartmentCode.Equals(department.DepartmentCode));
            }
            catch (Exception ex)
            {     
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern one level down: an empty value returns early, and no match leaves category
        /// null, so the next line throws and the catch shows the message. A match narrows
        /// subcategories to the chosen category.
        /// </summary>
        private void lookupCategory_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(e.Value?.ToString())) return;

                var category = _categories.FirstOrDefault(i => i.CategoryCode.Equals(e.Value));
                _product.CategoryCode = category.CategoryCode;

                bsSubCategory.DataSource =
                        _subCategories.Where(i => i.CategoryCode.Equals(category.CategoryCode));
            }
            catch (Exception ex)
            {              
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Subcategories are matched on Id, and that Id is stored as the product's SubCategoryCode.
        /// </summary>
        private void lookupSubCategory_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(e.Value?.ToString())) return;

                var subCategory = _subCategories.FirstOrDefault(i => i.Id.Equals(e.Value));
                _product.SubCategoryCode = subCategory.Id;                
                       
            }
            catch (Exception ex)
            {               
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closing the vendor lookup takes no action and leaves the product unchanged.
        /// </summary>
        private void lookupVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            
        }

        /// <summary>
        /// The brand lookup is matched on BrandCode, which is stored into the product's BrandId. An
        /// unmatched value throws, and the catch shows the message.
        /// </summary>
        private void lookupBrand_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(e.Value?.ToString())) return;
                
                var brand = _brands.FirstOrDefault(i => i.BrandCode.Equals(e.Value));
                _product.BrandId = brand.BrandCode;                
            }
            catch (Exception ex)
            {             
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other lookups, a failure here is only logged and no message is shown.
        /// </summary>
        private void LookupLabelLayout_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(e.Value?.ToString())) return;

                var labelLayout = _labelLayouts.FirstOrDefault(i => i.Id.Equals(e.Value));
                _product.LabelLayoutId = labelLayout.Id;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void txtSize1Description_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lblDepartment_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A null value or one that does not parse as a long is ignored. A parsed id must exist in
        /// _productStatuses before the status entity is loaded.
        /// </summary>
        private void lookupProductStatuses_CloseUp(object sender, CloseUpEventArgs e)
        {
            long id;
            if (e?.Value == null) return;
            
            if (Int64.TryParse(e.Value.ToString(), out id))
            {
                var statusViewModel = _productStatuses.FirstOrDefault(i => i.Id.Equals(id));
                if (statusViewModel != null)
                {
                    var productStatus = EntityTools.GetProductStatusById(GlobalPM.Instance.PersistenceManager, id, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // The loaded status replaces the product's status, and its allow flags are
                    // pushed into the check boxes so the form shows that status's defaults.
                    _product.ProductStatus = productStatus;
                    chkAllowOnPO.EditValue = productStatus.AllowOnNormPo;
                    chkAllowOnSalesPO.EditValue = productStatus.AllowOnNormPo;
                    chkAllowOnServiceOrder.EditValue = productStatus.AllowOnServiceOrder;
                    chkAllowOnTransfer.EditValue = productStatus.AllowOnTransfer;
                    chkAllowOnSalesOrder.EditValue = productStatus.AllowOnSalesOrder;
                    chkAllowOnSales.EditValue = productStatus.AllowOnSales;
                }

            }
        }
    }
}
