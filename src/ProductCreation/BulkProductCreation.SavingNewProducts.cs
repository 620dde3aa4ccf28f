/*
 * Creates products in bulk from grid rows and saves them in two batches. For each row it builds a
 * Product, fills it through SetProductProperties, adds a primary ProductVendor link and calls
 * store quantity creation once per inventory group. The products and vendor links are saved
 * together in one call. Only if that save succeeds are rows matched back to the saved products, so
 * each row gets a ProductId and each product gets two barcodes, which are saved in a second batch.
 * The _pList field is reset at the start and holds only this call's products for that matching;
 * progress goes out through bgwSaveChanges and the outcome through MethodResult.
 */
using RT2_5.Models.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models;
using HeadOffice2_5.Enums;
using RT2_5.Models.Unmapped;
using EntityServices.Models;
using HeadOffice2_5.ViewModels.Sandbox;
using MethodResult = RT2_5.Models.Unmapped.MethodResult<IdeaBlade.Persistence.Entity>;
using System.Runtime.CompilerServices;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : XtraForm
    {
        #region whole product list methods
        /// <summary>
        /// Goes to database. Create new product items. 
        /// </summary>
        /// <param name="newItems"></param>
        private MethodResult CreateNewProducts(List<TenStoreWrapperViewModel> newItems)
        {
            var retVal = new MethodResult();
            // Any exception thrown below is caught at the end and turned into ContinueOn false
            // with the exception message as a warning.
            try
            {
                // Collects the products and vendor links from every row so they are saved in one
                // call after the loop.
                var entitylist = new EntityList<Entity>();
                var log = LoggingService.Instance;
                var loggingmode = GlobalPM.Instance.LoggingLevel;
                var gpm = GlobalPM.Instance;
                var cInfo = gpm.CompanyInfo;
                var workstationId = gpm.Workstation.WorkstationId;
                var employeeId = gpm.Employee.EmployeeId;
                // When InvGroups is null, storecount is null; the lifted comparison i < null is
                // false, so no store quantity records are attempted.
                var storecount = _vm.InvGroups?.Count();
                // Reset on every call so the remapping step after the save only searches products
                // created by this call.
                _pList = new EntityList<Product>();

                // The default status and department are looked up once and reused for every row.
                var productstatus = EntityTools.GetDefaultProductStatus(gpm.PersistenceManager, cInfo.CompanyCode,gpm.GetQueryStrategy());
                var department = EntityTools.GetDefaultDepartment(gpm.PersistenceManager, cInfo.CompanyCode,gpm.GetQueryStrategy());

                // Holds the object returned by item.Copy(item) for each row; those objects, not
                // newItems, later receive ProductId and are passed to UpdateExisting.
                var pendingListItemsMap = new List<TenStoreWrapperViewModel>();
                foreach (var item in newItems?.ToList())
                {
                    var pendingMapItem = item.Copy(item);
                    pendingListItemsMap.Add(pendingMapItem);
                    // The copy is added before this check, but returning here skips the save, so
                    // nothing from this call is written.
                    if (bgwLoadLookups.CancellationPending)
                    {
                        retVal.ContinueOn = false;
                        retVal.Warn = true;
                        retVal.WarningMessage = "Process Cancelled by user.";

                        return retVal;
                    }

                    // Every progress report in this method passes 0 as the percentage; only the
                    // message text carries information.
                    bgwSaveChanges.ReportProgress(0, "Creating " + item.SkuExtended + " " + item.Description);

                    //Create New Product   
                    var product = Product.Create(gpm.PersistenceManager, item.Description, item.Sku, item.SkuExtended, cInfo.CompanyCode, employeeId,item.IsAgeRestricted,item.MinAgeRestriction);
                    // With this setting, the row's SkuExtended is discarded, which is why the
                    // remapping step matches on the row's Sku instead.
                    if (_belrelioSettings.SKUExtDefaultsToSKU) product.SkuExtended = product.Sku;
                   
                    if (product != null && product.IsNullEntity == false)
                    {
                        // With no default status, the status named exactly "CORE" is used.
                        if (productstatus == null || productstatus.IsNullEntity==true)
                        {
                          var statuses =  EntityTools.GetProductStatuses(GlobalPM.Instance.PersistenceManager, cInfo.CompanyCode,
                                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            // The match is exact and case-sensitive; if no status is named "CORE",
                            // productstatus stays null. Otherwise the replacement stays in
                            // productstatus, so later rows skip this lookup.
                            productstatus = statuses?.FirstOrDefault(i => i.Name.Equals("CORE"));
                            bgwSaveChanges.ReportProgress(0,$"Default Product Status was null {productstatus?.Description} was used instead"); 
                        }

                        // Must run before ProductVendor.Create, which reads PrimaryVendorId,
                        // PrimaryVendorItemNum and AverageCost from the product.
                        SetProductProperties(item, product, productstatus, department);
                        // The product goes into entitylist for saving and into _pList for matching
                        // rows after the save.
                        entitylist.Add(product);
                        _pList.Add(product);
                        // A null PrimaryVendorId is passed as 0.
                        var pVendor = ProductVendor.Create(
                            gpm.PersistenceManager, gpm.CompanyCode, product.Id, product.PrimaryVendorId ?? 0,
                            product.PrimaryVendorItemNum, product.AverageCost, true, false, 0, 0); //make primary vendor

                        // If no vendor entity comes back, the product is still saved, just without
                        // a vendor link.
                        if (pVendor != null && pVendor.IsNullEntity == false)
                        {
                            bgwSaveChanges.ReportProgress(0,
                                "Product Vendor Mapping Created! " + product.SkuExtended + " -> " +
                                product.PrimaryVendor);
                            entitylist.Add(pVendor);
                        }
                    }

                    //Create store qty records
                    for (var i = 0; i < storecount; i++)
                    {
                        // Each inventory group has its own try, so a failure for one group is
                        // logged and reported and the loop moves on to the next group.
                        try
                        {
                            bgwSaveChanges.ReportProgress(0, "Creating Store Quantity Record for" + item.SkuExtended);
                            // Min and max come from the product's DefaultMin and DefaultMax; the
                            // returned record is not added to entitylist.
                            var storeQty = InvStoreQtyUtil.CreateStoreQuantity(
                                gpm.PersistenceManager,
                                cInfo.CompanyCode,
                                _vm.InvGroups[i].InvGroupId,
                                product.Id,
                                product.SkuExtended,
                                product.DefaultMin,
                                product.DefaultMax,
                                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }
                        catch (Exception Ex)
                        {
                            LoggingService.Instance.LogException(Ex,
                                GlobalPM.Instance.ExCoreInfo, false);
                            bgwSaveChanges.ReportProgress(0, "Exception: " + Ex.Message);
                        }
                    }

                }

                // One save for all products and vendor links gathered above.
                var result = GlobalPM.Instance.SaveEntitesSafely(entitylist, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                bgwSaveChanges.ReportProgress(0,
                    $"Save Result on Save Operation for {entitylist.Count()} Entities :{result?.SaveResult?.SaveOperation}");


                // Only SaveOperation.Save counts as success; a null result or any other operation
                // takes the warning branch.
                if (result?.SaveResult?.SaveOperation.Equals(SaveOperation.Save) == true)
                {
                    retVal.ContinueOn = true;
                    entitylist.Clear();
                    
                }
                else
                {
                    // Returning here skips barcode creation and remapping, so no row gets a
                    // ProductId.
                    retVal.ContinueOn = false;
                    retVal.Warn = true;
                    retVal.WarningMessage =
                        $"WARNING: Save Operation: {result.SaveResult?.SaveOperation}";

                    return retVal;

                }

                retVal.ContinueOn = true;
               
                // Accumulates one line per row plus the barcode save result; it is reported and
                // logged once at the end.
                var remapLog = "Remapping Results:";
                var eListToSave = new EntityList<Entity>();
                if (pendingListItemsMap != null && (pendingListItemsMap?.Count()??0)>0)
                {
                    foreach (var pvm in pendingListItemsMap.ToList())
                    {
                        // Rows are matched back to saved products by SkuExtended, ignoring case
                        // and outer spaces. When two rows share a SkuExtended, both get the first
                        // matching product. When SKUExtDefaultsToSKU replaced SkuExtended with
                        // Sku, the row's Sku is used for the match instead.
                        var product =
                            _pList.FirstOrDefault(
                                j => j.SkuExtended?.ToUpper()?.Trim().Equals(
                                         (_belrelioSettings.SKUExtDefaultsToSKU ? pvm.Sku : pvm.SkuExtended)?.ToUpper().Trim() ?? string.Empty) == true);
                        // Rows with no matching product get a "could not be mapped" line and no
                        // barcodes.
                        if (product != null && product.IsNullEntity == false)
                        {
                            bgwSaveChanges.ReportProgress(0, $"Creating Product Barcodes for {product.SkuExtended}");
                            // Each matched product gets two barcodes: one with its SkuExtended and
                            // one with "P-" plus its Id. For example, SkuExtended "ABC-1" with Id
                            // 1234 gives "ABC-1" and "P-1234".
                            var pBarCodeSku = ProductBarcode.Create(
                                gpm.PersistenceManager, gpm.CompanyCode,
                                product.Id, product.SkuExtended,
                                log, loggingmode);
                            var pBarCodePid = ProductBarcode.Create(gpm.PersistenceManager,
                                gpm.CompanyCode,
                                product.Id, $"P-{product.Id}", log, loggingmode);
                            eListToSave.Add(pBarCodeSku);
                            eListToSave.Add(pBarCodePid);

                            // This repeats the lookup's comparison but fails when the row's key is
                            // null. In that case the lookup matches a product whose SkuExtended
                            // trims to "", so barcodes are created but ProductId is not set.
                            if ((_belrelioSettings.SKUExtDefaultsToSKU ? pvm.Sku : pvm.SkuExtended)?.ToUpper()?.Trim()
                                    .Equals(product.SkuExtended?.ToUpper().Trim() ?? string.Empty) == true)
                            {
                                pvm.ProductId = product.Id;
                                remapLog +=
                                    $"{Environment.NewLine}SkuExt:{product.SkuExtended} Saved ProductId:{product.Id}";
                            }


                        }
                        else
                        {
                            // The log shows the row's SkuExtended even when the match was
                            // attempted on Sku.
                            remapLog += Environment.NewLine + "SkuExt:" +  pvm.SkuExtended + " could not be mapped to product";
                        }

                    }

                    // Barcodes are saved in a separate second batch; the result is only reported
                    // and logged and does not change retVal.
                    var barcodeSaveResult =
                        GlobalPM.Instance.SaveEntitesSafely(eListToSave, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                    var barcodeSaveMessage =
                        $"{Environment.NewLine}Save Result for {eListToSave.Count} ProductBarcodes: {barcodeSaveResult?.SaveResult?.SaveOperation}";
                    bgwSaveChanges.ReportProgress(0, barcodeSaveMessage);

                    remapLog += barcodeSaveMessage;
                    // Receives every copied row, including rows whose ProductId was not set above.
                    UpdateExisting(pendingListItemsMap);

                }
                // Sent even when no rows were pending, in which case only the "Remapping Results:"
                // header appears.
                bgwSaveChanges.ReportProgress(0, remapLog);
                log.LogInfo(remapLog, loggingmode);
            }
            catch (Exception Ex)
            {
                // Any exception, including one from the first save, ends with ContinueOn false and
                // the message copied into WarningMessage.
                LoggingService.Instance.LogException(Ex, GlobalPM.Instance.ExCoreInfo, true);
                bgwSaveChanges.ReportProgress(0, "Exception:" + Ex.Message);
                retVal.ContinueOn = false;
                retVal.Warn = true;
                retVal.WarningMessage = "Exception: " + Ex.Message;

            }

            return retVal;
        }

        /// <summary>
        /// Copies one grid row onto a new product. String fields fall back to empty when null.
        /// DepartmentCode falls back to the default department's code, and the status falls back to
        /// the default status when the row has none.
        /// </summary>
        private static void SetProductProperties(TenStoreWrapperViewModel item, Product product, ProductStatus defaultProductStatus, Department defaultDepartment)
        {
            product.Description2 = item.Description2 ?? string.Empty;
            product.Description3 = item.Description3 ?? string.Empty;
            product.Description4 = item.Description4 ?? string.Empty;
            product.Size1 = item.Size1 ?? string.Empty;
            product.Size1Description = item.Size1Description ?? string.Empty;
            product.Size2 = item.Size2 ?? string.Empty;
            product.Size2Description = item.Size2Description ?? string.Empty;
            product.Color = item.Color ?? string.Empty;
            product.DepartmentCode = item.DepartmentCode ?? defaultDepartment.DepartmentCode;
            product.CategoryCode = item.CategoryCode;
            product.SubCategoryCode = item.SubCategoryCode;
            product.BrandId = item.BrandId;
            product.PrimaryVendorId = item.PrimaryVendorId;
            product.PrimaryVendor = item.PrimaryVendor ?? string.Empty;
            product.PrimaryVendorItemNum = item.PrimaryVendorItemNum ?? string.Empty;
            // A null or zero row status uses the default: ProductStatusId null with default Id 5
            // gives 5, while row value 7 stays 7.
            product.ProductStatusId = (item.ProductStatusId ?? 0) != 0 ? item.ProductStatusId ?? 0 :defaultProductStatus.Id;
            // The name falls back separately from the id, so a row can pair its own id with the
            // default status's name when only the name is empty.
            product.ProductStatusName = string.IsNullOrEmpty(item.ProductStatusName) ? defaultProductStatus.Name : item.ProductStatusName;
            product.PromoTag = item.PromoTag ?? string.Empty;
            // Every product created here is marked as manual entry, whatever its SKU source.
            product.SkuGenerationType = (short)Sku_Generation_Type.ManualEntry;
            product.SoldAs = item.SoldAs ?? string.Empty;
            product.SpiffAmount = item.SpiffAmount;
            product.SupplementalTaxRequired = item.SupplementalTaxRequired;
            product.WeightUnit = item.WeightUnit ?? string.Empty;
            product.WholesalePrice = item.WholesalePrice;
            // Price comes from the row's CatalogPrice, while LastPrice further down comes from the
            // row's Price.
            product.Price = item.CatalogPrice;
            product.NotesInternal = item.InternalNotes;
            product.Notes = item.Notes;
            product.NonReturnable = item.IsNonReturnable;
            product.Nondiscount = item.IsNonDiscount;
            product.NonCommission = item.NonCommission;
            product.Msrp = item.MSRP;
            product.MinAdvertisedPrice = item.MinAdvertisedPrice;
            product.MfgPartNum = item.MfgPartNum;
            product.MarkupCostPercent = item.MarkupCostPercent;
            product.MarkupCostMaintain = item.MarkupCostMaintain;
            product.MarkupCost = item.MarkupCost;
            product.Margin = item.Margin;
            product.LastPrice = item.Price;
            product.WeightUnit = item.WeightUnit;
            product.ItemDimensions = item.ItemDimensions;
            product.IsTobacco = item.IsTobacco;
            product.IsTaxable = item.IsTaxable;
            product.IsFood = item.IsFood;
            product.IsCaseProduct = item.IsCaseProduct;
            product.UDF1 = item.UDF1;
            product.UDF2 = item.UDF2;
            product.UDF3 = item.UDF3;
            product.UDF4 = item.UDF4;
            product.UDF5 = item.UDF5;
            product.UDF6 = item.UDF6;
            product.UDF7 = item.UDF7;
            product.UDF8 = item.UDF8;
            product.AverageCost = item.AverageCost;
            // LastCost and AverageCost both start at the row's AverageCost.
            product.LastCost = item.AverageCost;
            product.IsVariablePrice = item.IsVariablePrice;
            product.IsUOM = item.IsUOM;
            // Every product created here is set visible to users.
            product.UserVisible = true;
        }

        #endregion whole product list methods 
    }
}
