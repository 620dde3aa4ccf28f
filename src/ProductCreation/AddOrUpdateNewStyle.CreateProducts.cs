/*
 * Creates one product per row of the style matrix on a background worker, giving each a barcode
 * from its extended SKU, an optional UPC barcode, an internal barcode and, when a vendor can be
 * resolved, a product-vendor link. Each row's entities are gathered in a fresh list and saved
 * together, all inside a persistence checkpoint that is rolled back and reopened whenever a row
 * fails. Failed rows collect in _erroredOut, and each progress message becomes a new entry in _log
 * for the grids. When the worker completes, the form reports the issue count, binds the failed
 * rows and enables the finish button, which closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using QBCls;
using RT2_5.Models;
using RT2_5.Models.Enums;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddOrUpdateNewStyle : XtraForm
    {
        private void bgwCreateProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            // The checkpoint is opened before any entity is created so that a failing row can be
            // rolled back. ResultingProducts is replaced on every run, so it holds only this run's
            // products.
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            ResultingProducts = new List<Product>();

            try
            {
                EntityList<Entity> entityList = new EntityList<Entity>();

                foreach (StyleMatrixItemViewModel item in _vm.Styles?.ToList())
                {
                    // The list is rebuilt for each row, so each save holds only the product,
                    // barcodes and vendor link of the current row.
                    entityList = new EntityList<Entity>();
                    try
                    {
                        Product newItem = Product.Create(GlobalPM.Instance.PersistenceManager, item.Description,
                            item.Sku, item.SkuExtended, GlobalPM.Instance.CompanyCode,
                            GlobalPM.Instance.Employee.EmployeeId, _isAgeRestricted, _minAgeRestriction,
                            LoggingService.Instance, _loggingLevel);

                        newItem.Description2 = item.Description2;
                        newItem.Description3 = item.Description3;
                        newItem.Description4 = item.Description4;

                        newItem.UserVisible = true;

                        ProductBarcode barcode;
                        SaveResultWrapper saveResult;

                        // The default status is looked up only on the first row that finds no
                        // chosen status and is then kept in the field, so later rows and later
                        // runs reuse it.
                        if (_productStatus == null)
                        {
                            ProductStatus ps = _vm.GetDefaultProductStatus();
                            _productStatus = new GeneralLookupViewModel(ps.Id, ps.Name,false);
                        }
                        
                        newItem.ProductStatusId = _productStatus.Id;
                        newItem.ProductStatusName = _productStatus.Display;
                        newItem.UDF1 = item.UDF1;
                        newItem.UDF2 = item.UDF2;
                        newItem.UDF3 = item.UDF3;
                        newItem.UDF4 = item.UDF4;
                        newItem.UDF5 = item.UDF5;
                        newItem.UDF6 = item.UDF6;
                        newItem.UDF7 = item.UDF7;
                        newItem.UDF8 = item.UDF8;
                        // The codes nest: category is applied only when a department is set, and
                        // subcategory only when a category is set. For example, department 5,
                        // category 0 and subcategory 3 sets only the department.
                        if (_deptCode != 0)
                        {
                            newItem.DepartmentCode = _deptCode;
                            if (_categoryCode != 0)
                            {
                                newItem.CategoryCode = _categoryCode;
                                if (_subCategoryCode != 0)
                                {
                                    newItem.SubCategoryCode = _subCategoryCode;
                                }
                            }
                        }


                        // The row's price seeds InitialPrice, Price and LastPrice alike.
                        newItem.InitialPrice = item.Price;
                        newItem.Price = item.Price;
                        newItem.Msrp = item.MSRP;
                        newItem.MinAdvertisedPrice = item.MinAdvertisedPrice;
                        newItem.LastCost = item.LastCost;
                        newItem.NonCommission = item.NonCommission;
                        newItem.Nondiscount = _isNonDiscount;
                        newItem.NonReturnable = _nonReturnable;
                        newItem.AllowPriceChange = _allowPriceChange;
                        newItem.EnforceSN = item.EnforceSN;
                        newItem.EnableSN = item.EnableSN;
                        // A new style product is always active, never a flash item, and always
                        // marked as a style item, whatever the row holds.
                        newItem.Inactive = false;
                        newItem.IsFlashItem = false;
                        newItem.IsNonInventory = _isNonInventory;
                        newItem.IsTaxable = item.IsTaxable;
                        newItem.SupplementalTaxRequired = item.SupplementalTaxRequired;
                        newItem.ItemDimensions = item.Dimensions;
                        newItem.WeightUnit = item.WeightUnit;
                        newItem.IsUOM = item.IsUOM;
                        newItem.IsStyleItem = true;
                        newItem.IsVariablePrice = item.IsVariablePrice;
                        newItem.VariableMinPrice = item.VariableMinPrice;
                        newItem.VariableMaxPrice = item.VariableMaxPrice;
                        newItem.LastPrice = item.Price;
                        newItem.Size1 = item.Size1;
                        newItem.Size1Description = item.Size1Description;
                        newItem.Size2 = item.Size2;
                        newItem.Size2Description = item.Size2Description;

                        // The vendor is resolved only when the row names one. It is looked up by
                        // id first when the id is positive, and by name when that fails or returns
                        // a null entity.
                        if (!string.IsNullOrWhiteSpace(item.PrimaryVendor))
                        {
                            Vendor vendor = null;
                            if (item.PrimaryVendorId > 0)
                            {
                                vendor = EntityTools.GetVendorById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), item.PrimaryVendorId.GetValueOrDefault(), LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);
                            }

                            if (vendor == null || vendor.IsNullEntity)
                            {
                                vendor = GetVendorByName(item.PrimaryVendor);
                            }


                            if (vendor != null && !vendor.IsNullEntity)
                            {
                                newItem.PrimaryVendorId = vendor.VendorId;
                                newItem.PrimaryVendor = vendor.Name;
                                //Get the item number 
                                newItem.PrimaryVendorItemNum = item.PrimaryVendorItemNum;
                                // The row's last cost is used both as the product's primary vendor
                                // cost and as the cost on the product-vendor link.
                                newItem.PrimaryVendorCost = item.LastCost;

                                var primaryVendor = BuildProductVendor(newItem, vendor, item.PrimaryVendorItemNum,
                                    item.LastCost);
                                if (primaryVendor != null)
                                    entityList.Add(primaryVendor);
                            }
                        }

                        newItem.Color = item.Color;

                        // A zero minimum or maximum means the company default is used. For
                        // example, DefaultMin 0 takes CompanyInfo.DefaultCompanyMin, while
                        // DefaultMin 4 stays 4.
                        if (item.DefaultMin != 0)
                        {
                            newItem.DefaultMin = item.DefaultMin;
                        }
                        else
                        {
                            newItem.DefaultMin = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
                        }

                        if (item.DefaultMax != 0)
                        {
                            newItem.DefaultMax = item.DefaultMax;
                        }
                        else
                        {
                            newItem.DefaultMax = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;
                        }

                        // Ids are fixed up before newItem.Id is passed to the barcode, so the
                        // barcode refers to the product's resolved id.
                        GlobalPM.Instance.PersistenceManager.ForceIdFixup();
                        barcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode, newItem.Id, newItem.SkuExtended,
                            LoggingService.Instance, _loggingLevel);

                        entityList.Add(newItem);
                        // The product is added to ResultingProducts before the save outcome is
                        // known.
                        ResultingProducts.Add(newItem);
                        entityList.Add(barcode);

                        // A UPC barcode is added only when the row has a non-blank UPC.
                        if (!string.IsNullOrWhiteSpace(item.UPC))
                        {
                            var upc = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, newItem.Id, item.UPC,
                                LoggingService.Instance, _loggingLevel);
                            entityList.Add(upc);
                        }

                        // Ids are fixed up again before the id is written into the internal
                        // barcode text, so an id of 1234 yields the code P-1234.
                        GlobalPM.Instance.PersistenceManager.ForceIdFixup();
                        ProductBarcode internalBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode, newItem.Id, $"P-{newItem.Id}",
                            LoggingService.Instance, _loggingLevel);

                        entityList.Add(internalBarcode);

                        // A null wrapper or a null inner result counts as a failure, the same as a
                        // result whose Ok is false.
                        saveResult = GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance, _loggingLevel);

                        if (saveResult?.SaveResult?.Ok == true)
                        {
                            bgwCreateProducts.ReportProgress(0, $"{newItem.SkuExtended} {newItem.Size1} {newItem.Size2} {newItem.Color} and Barcodes Saved!");

                            //get all products matching this sku and not part of style then mark them
                            EntityList<Product> productsWithSku = EntityTools.GetProductsBySku(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode,
                                _vm.Sku, LoggingService.Instance, _loggingLevel);

                            // The lookup uses the style's SKU from the view model, not the row's,
                            // so any existing product sharing that SKU but not yet flagged as a
                            // style item is flagged and saved after each successful row.
                            List<Product> unmarkedProducts = productsWithSku.Where(i => !i.IsStyleItem)?.ToList();

                            if (unmarkedProducts.Count() > 0)
                            {
                                for (int i = 0; i < unmarkedProducts.Count(); i++)
                                {
                                    unmarkedProducts[i].IsStyleItem = true;
                                }

                                GlobalPM.Instance.SaveChanges(3);
                            }

                        }
                        else
                        {
                            // On a failed save, the row is recorded, and if a checkpoint is active
                            // it is rolled back to drop pending changes and a new one is opened,
                            // so later rows still have a checkpoint to roll back to.
                            bgwCreateProducts.ReportProgress(0, $"{newItem.SkuExtended} Failed to save! Adding to a list of products with issues");
                            _erroredOut.Add(item);
                            if (GlobalPM.Instance.PersistenceManager.IsCheckpointing)
                            {
                                GlobalPM.Instance.PersistenceManager.RollbackCheckpoint();
                                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // This mirrors the failed-save path but reports the row's SKU, because the
                        // product may not exist when creation itself threw. The exception is also
                        // logged, and the loop goes on to the next row.
                        bgwCreateProducts.ReportProgress(0, $"{item.SkuExtended} Failed to save! Adding to a list of products with issues");
                        _erroredOut.Add(item);
                        if (GlobalPM.Instance.PersistenceManager.IsCheckpointing)
                        {
                            GlobalPM.Instance.PersistenceManager.RollbackCheckpoint();
                            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                        }
                        LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, nameof(bgwCreateProducts_DoWork));
                    }

                   
                }
            }
            catch (Exception exception)
            {
                // Reached only when something outside the per-row handling throws, such as
                // enumerating the styles. That error ends the loop and rolls back through
                // GlobalPM.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, nameof(bgwCreateProducts_DoWork));
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        private void txtDesc_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// BackgroundWorker raises this handler on the thread that created the worker, so the grids
        /// can be refreshed directly. Each message gets the id Count + 1, which gives 1, 2, 3 and
        /// so on while entries are only ever added.
        /// </summary>
        private void bgwCreateProducts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string myProgress = e.UserState?.ToString();

            // A null UserState gives a null message, and the entry is still added.
            GeneralLookupViewModel status = new GeneralLookupViewModel(_log.Count() + 1, myProgress, false);
            _log.Add(status);
            gvSavingData.RefreshData();
            gvErroredOut.RefreshData();
        }

        private void bgwCreateProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null _erroredOut is reported as 0 issues.
            XtraMessageBox.Show($"Completed! {_erroredOut?.Count() ?? 0} issues");
            
            // The errored-out grid is rebound only when at least one row failed. Otherwise its
            // data source stays as it was.
            if (_erroredOut?.Any() == true)
            {
                bsErroredOut.DataSource = _erroredOut;
                gvErroredOut.RefreshData();
            }

            gvSavingData.RefreshData();
            // Finishing is enabled only here, after the worker has ended, so the dialog cannot be
            // confirmed while products are still being saved.
            btnFinish.Enabled = true;
            progressPanel1.Hide();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        /// <summary>
        /// Searches by the given name as both display name and company name, including inactive
        /// vendors, with a cache-only query, so only vendors already loaded in the persistence
        /// manager can match. It returns the first match, or null when nothing matches or the
        /// search throws; the exception is logged.
        /// </summary>
        private Vendor GetVendorByName(string vendor)
        {
            Vendor theVendor = null;

            try
            {
                using (VendorService vs = new VendorService())
                {
                    theVendor = vs.SearchBy(GlobalPM.Instance.PersistenceManager, new VendorSearchDTO(vendor) { CompanyCode = GlobalPM.Instance.CompanyCode, DisplayName = vendor, CompanyName = vendor, ExcludeInactive = false}, LoggingService.Instance, QueryStrategy.CacheOnly,
                        GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, nameof(GetVendorByName));
            }

            return theVendor;
        }

        /// <summary>
        /// Builds but does not save the link; the caller adds it to the row's entity list. A blank
        /// vendor item number falls back to the product's SKU. It returns null when the vendor is
        /// null or creation throws, and the caller then skips the link.
        /// </summary>
        private ProductVendor BuildProductVendor(Product newItem, Vendor vendor, string vendorItemNum, decimal cost)
        {
            if (vendor == null) return null;

            ProductVendor pv = null;

            try
            {
                pv = ProductVendor.Create(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.CompanyCode, newItem.Id, vendor.VendorId,
                string.IsNullOrWhiteSpace(vendorItemNum) ? newItem.Sku : vendorItemNum,
                cost, true, false, 0,
                0.0M, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, nameof(BuildProductVendor));
            }

            return pv;
        }

        private void repositoryItemSpinEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void pivotStyles_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            
        }

        /// <summary>
        /// Releases the designer's components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
