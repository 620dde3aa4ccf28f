/*
 * Builds product records from a view model, generates extended SKUs, imports storefront shipping
 * methods into local tables, and opens the details dialog for a chosen order.
 * CreateNewProduct_Entity only creates entities and returns them in a list; saving is left to the
 * caller. The shipping import sends a web service request through _provider and checks each
 * returned method against _shippingMethods. It then makes sure every storefront method has a local
 * ShippingMethod with the same name, and saves everything in one call. btnViewOrder_Click maps the
 * focused grid row of gridView1 back to an entry in _orderList.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using EntityServices.WSI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrdersForm : XtraForm
    {
        #region Functions

        /// <summary>
        /// Looks up the product by its extended SKU first, and only builds new entities when no
        /// product is found. If the SKU already exists, the returned list is empty. Otherwise the
        /// list holds the new product, then its barcode, then a vendor link if a vendor was given.
        /// Nothing here saves to the database, so the caller must save the whole list together.
        /// </summary>
        private EntityList<Entity> CreateNewProduct_Entity(ProductViewModel newProductVM, VendorViewModel vendor)
        {
            var list = new EntityList<Entity>();

            var product = EntityTools.GetProductBySkuExtended(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetQueryStrategy(),
                newProductVM.SkuExtended,
                LoggingService.Instance,
                GlobalPM.Instance.LoggingLevel);

            // The lookup may return null or IdeaBlade's null entity; both cases count as "not
            // found".
            if (product == null || product.IsNullEntity)
            {
                var newProduct = Product.Create(
                    GlobalPM.Instance.PersistenceManager,
                    newProductVM.Description,
                    newProductVM.Sku,
                    newProductVM.SkuExtended,
                    GlobalPM.Instance.CompanyCode,
                    GlobalPM.Instance.Employee.EmployeeId,
                    false,
                    0,
                    LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);

                newProduct.Size1 = newProductVM.Size1;
                newProduct.Size2 = newProductVM.Size2;
                newProduct.Color = newProductVM.Color;
                newProduct.UserVisible = true;
                newProduct.Description2 = newProductVM.Description2;
                newProduct.Description3 = newProductVM.Description3;
                newProduct.Description4 = newProductVM.Description4;
                newProduct.DepartmentCode = newProductVM.DepartmentCode;

                // A category code is copied only when it is positive. For null or 0 the product
                // keeps whatever value Product.Create gave it. The subcategory below follows the
                // same rule.
                if (newProductVM.CategoryCode != null && newProductVM.CategoryCode > 0)
                {
                    newProduct.CategoryCode = newProductVM.CategoryCode;
                }

                if (newProductVM.SubCategoryCode != null && newProductVM.SubCategoryCode > 0)
                {
                    newProduct.SubCategoryCode = newProductVM.SubCategoryCode;
                }

                newProduct.SpiffAmount = newProductVM.SpiffAmount;
                newProduct.SoldAs = newProductVM.SoldAs;
                newProduct.SkuGenerationType = newProductVM.SkuGenerationType;
                newProduct.Size1Description = newProductVM.Size1Description;
                newProduct.Size2Description = newProductVM.Size2Description;
                // A null status in the view model becomes 0 here.
                newProduct.ProductStatusId = newProductVM.ProductStatusId.GetValueOrDefault();
                newProduct.NotesInternal = newProductVM.InternalNotes;
                newProduct.Notes = newProductVM.Notes;
                newProduct.Price = newProductVM.Price;
                newProduct.PreferredMargin = newProductVM.PreferredMargin;
                newProduct.NonReturnable = newProductVM.IsNonReturnable;
                newProduct.Nondiscount = newProductVM.IsNonDiscount;
                newProduct.NonCommission = newProductVM.NonCommission;
                newProduct.Msrp = newProductVM.MSRP;
                newProduct.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                newProduct.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                newProduct.DefaultMin = newProductVM.DefaultMin;
                newProduct.DefaultMax = newProductVM.DefaultMax;
                newProduct.BrandId = newProductVM.BrandId;
                newProduct.AverageCost = newProductVM.AverageCost;
                newProduct.ApplyRestockingFee = newProductVM.ApplyRestockingFee;
                newProduct.AllowPriceLevels = newProductVM.AllowPriceLevels;
                newProduct.AllowPriceChange = newProductVM.AllowPriceChange;
                newProduct.DefaultReturnType = newProductVM.DefaultReturnType;
                newProduct.EnforceSN = newProductVM.EnforceSN;
                // The new product is always stored as active and user-visible, whatever the view
                // model holds.
                newProduct.Inactive = false;
                newProduct.InitialPrice = newProductVM.InitialPrice;
                newProduct.IsFood = newProductVM.IsFood;
                newProduct.IsNonInventory = newProductVM.IsNonInventory;
                newProduct.IsTaxable = newProductVM.IsTaxable;
                newProduct.IsTobacco = newProductVM.IsTobacco;
                newProduct.IsWebFeatured = newProductVM.IsWebFeatured;
                newProduct.IsWebItem = newProductVM.IsWebItem;
                newProduct.IsWebPublished = newProductVM.IsWebPublished;
                newProduct.ItemDimensions = newProductVM.ItemDimensions;
                newProduct.LabelLayoutId = newProductVM.LabelLayoutId;
                newProduct.LastCost = newProductVM.LastCost;
                newProduct.LastPrice = newProductVM.LastPrice;
                newProduct.Margin = newProductVM.Margin;
                newProduct.MarkupCost = newProductVM.MarkupCost;
                newProduct.MarkupCostMaintain = newProductVM.MarkupCostMaintain;
                newProduct.MarkupCostPercent = newProductVM.MarkupCostPercent;
                newProduct.MfgPartNum = newProductVM.MfgPartNum;
                newProduct.MinAdvertisedPrice = newProductVM.MinAdvertisedPrice;
                newProduct.UDF1 = newProductVM.UDF1;
                newProduct.UDF2 = newProductVM.UDF2;
                newProduct.UDF3 = newProductVM.UDF3;
                newProduct.UDF4 = newProductVM.UDF4;
                newProduct.UDF5 = newProductVM.UDF5;
                newProduct.UDF6 = newProductVM.UDF6;

                list.Add(newProduct);

                // The barcode uses the extended SKU as its code and is linked through
                // newProduct.Id. That Id is read straight after Create, so Create must have
                // assigned it by this point.
                var barcode = ProductBarcode.Create(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode,
                    newProduct.Id,
                    newProduct.SkuExtended,
                    LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);

                list.Add(barcode);

                // With no vendor there is no ProductVendor row, and the primary vendor fields stay
                // as Product.Create left them.
                if (vendor != null)
                {
                    var productVendor = ProductVendor.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        newProduct.Id,
                        vendor.Id,
                        String.Empty,
                        decimal.Zero,
                        true,
                        false,
                        0,
                        decimal.Zero);

                    // The vendor's name and Id are also copied onto the product itself, so the
                    // product record carries its primary vendor without a join.
                    newProduct.PrimaryVendor = vendor.Name;
                    newProduct.PrimaryVendorId = vendor.Id;

                    list.Add(productVendor);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns an empty string for any generation type other than the three handled here. Null
        /// size or color arguments add nothing, because C# concatenation treats null as empty.
        /// </summary>
        private string GenerateSkuExtedned(short skuGenerationType, int existingCount, string sku, string size1, string size2, string color)
        {
            var skuExtended = String.Empty;

            switch (skuGenerationType)
            {
                case (short)SkuGenerationTypeEnum.Simple:  //Base sku used with a three digit Count
                    // D3 pads to at least three digits but never truncates. For example, sku "ABC"
                    // with count 7 gives "ABC007", and with count 1234 gives "ABC1234".
                    skuExtended = sku + existingCount.ToString("D3");
                    break;

                case (short)SkuGenerationTypeEnum.Full:  //BaseSku plus size plus size two plus color
                    // Spaces, ampersands, both kinds of slash and both quote characters are
                    // stripped after joining the parts. For example, "AB 1" + "S/M" + "" + "Red &
                    // Blue" becomes "AB1SMRedBlue".
                    skuExtended = (sku + size1 + size2 + color)
                        .Replace(" ", String.Empty)
                        .Replace("&", String.Empty)
                        .Replace("/", String.Empty)
                        .Replace("\\", String.Empty)
                        .Replace("\"", String.Empty)
                        .Replace("'", String.Empty);
                    break;

                // Same stripping as the Full case, but color is left out.
                case (short)SkuGenerationTypeEnum.ThreeSegment:  //BaseSku plus size plus Size Two
                    skuExtended = (sku + size1 + size2)
                        .Replace(" ", String.Empty)
                        .Replace("&", String.Empty)
                        .Replace("/", String.Empty)
                        .Replace("\\", String.Empty)
                        .Replace("\"", String.Empty)
                        .Replace("'", String.Empty);
                    break;
            }

            return skuExtended;
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// Works in three stages: fetch shipping methods from the storefront, merge them into
        /// ASPDNSF_ShippingMethod rows, then make sure each one has a matching ShippingMethod by
        /// name. All new or changed entities are collected in entityList and saved together in one
        /// call at the end.
        /// </summary>
        private void btnGetShippingMethods_Click(object sender, EventArgs e)
        {
            try
            {
                var importResults = new List<AspDotNetStorefrontImportResultGetShippingMethod>();

                var requestString = WsiXmlBuilder.BuildGetShippingMethods();

                var wsiProcessor = new WsiProcessor();

                var results = wsiProcessor.SendRequest(requestString, _provider, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // When the response is null or has no Get entries, importResults stays empty. The
                // local name-matching pass still runs over the rows already stored.
                if (results != null && results.Get != null && results.Get.Length > 0)
                {
                    foreach (var item in results.Get)
                    {
                        importResults.AddRange(item.ShippingMethod);
                    }
                }

                var aspShippingMethods = new EntityList<ASPDNSF_ShippingMethod>();

                using (var service = new ASPDNSF_ShippingMethodService())
                {
                    // Loads only the ASPDNSF_ShippingMethod rows for the current company. Rate
                    // updates and the name pass below work against this list.
                    var query = new RdbQuery(typeof(ASPDNSF_ShippingMethod));

                    query.AddClause(ASPDNSF_ShippingMethod.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    aspShippingMethods = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                var entityList = new EntityList<Entity>();

                foreach (var wsiItem in importResults)
                {
                    decimal fixedPercentTotal;
                    // The values are converted with ToString and then TryParse; when parsing
                    // fails, the result stays 0.
                    decimal.TryParse(wsiItem.FixedPercentOfTotal.ToString(), out fixedPercentTotal);

                    decimal FixedRate;
                    decimal.TryParse(wsiItem.FixedRate.ToString(), out FixedRate);

                    // Whether an item is new is decided against _shippingMethods, but the rate
                    // update below looks the item up in aspShippingMethods. An item found only in
                    // _shippingMethods gets no update.
                    var existingMethod = _shippingMethods.Find(x => x.ShippingMethodGUID == wsiItem.ShippingMethodGUID);

                    if (existingMethod == null)
                    {
                        var newItem = ASPDNSF_ShippingMethod.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        DateTime createdDate;
                        // An unparseable CreatedOn leaves DateTime.MinValue. UpdatedOn is later
                        // set to the same value.
                        DateTime.TryParse(wsiItem.CreatedOn, out createdDate);
                        newItem.CreatedOn = createdDate;

                        int displayorder;
                        int.TryParse(wsiItem.DisplayOrder, out displayorder);
                        newItem.DisplayOrder = displayorder;

                        newItem.ExtensionData = wsiItem.ExtensionData.ToString();
                        newItem.Name = wsiItem.Name;
                        newItem.ShippingMethodGUID = wsiItem.ShippingMethodGUID;
                        newItem.ShippingMethodId = wsiItem.ShippingMethodID;
                        newItem.ShipRushTemplate = wsiItem.ShipRushTemplate.ToString();
                        newItem.StoreID = wsiItem.StoreID;

                        newItem.FixedPercentOfTotal = fixedPercentTotal;
                        newItem.FixedRate = FixedRate;
                        newItem.UpdatedOn = createdDate;

                        entityList.Add(newItem);

                        // New items go into aspShippingMethods too, so the local-method pass below also covers
                        // methods first seen in this import.
                        aspShippingMethods.Add(newItem);
                    }
                    else
                    {
                        // An existing row is added to entityList even when its rates have not
                        // changed. The RowState check before saving keeps a list of unchanged rows
                        // from triggering a save.
                        var wsiListItem = aspShippingMethods.Find(x => x.ShippingMethodGUID == wsiItem.ShippingMethodGUID);

                        if (wsiListItem != null && !wsiListItem.IsNullEntity)
                        {
                            wsiListItem.FixedPercentOfTotal = fixedPercentTotal;
                            wsiListItem.FixedRate = FixedRate;
                            entityList.Add(wsiListItem);
                        }
                    }
                }

                // Loads the company's ShippingMethod rows so each storefront method can be paired
                // with one by exact, case-sensitive name.
                var shippingMethods = new EntityList<ShippingMethod>();

                using (var service = new ShippingMethodService())
                {
                    var dto = new EntityServices.DTO.ShippingMethodSearchDTO { CompanyCode = GlobalPM.Instance.CompanyCode };

                    shippingMethods = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                foreach (var item in aspShippingMethods)
                {
                    var m = shippingMethods.Find(x => x.Name == item.Name);

                    if (m == null || m.IsNullEntity)
                    {
                        // The newly created method is not added to shippingMethods. If two
                        // storefront rows share a name that has no local match yet, two
                        // ShippingMethod rows with that name are created.
                        m = ShippingMethod.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        m.Name = item.Name;

                        entityList.Add(m);
                    }
                }

                // Saves only when at least one collected entity is added or modified. If every
                // entity is unchanged, nothing is saved and no message is shown.
                if (entityList.Count > 0 && entityList.Where(x => x.RowState != DataRowState.Unchanged).Count() > 0)
                {
                    var result = GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // A missing result, a failed save, or a save that reports SaveOperation.None
                    // each counts as a problem and shows the message.
                    if (result == null || result.SaveResult == null || !result.SaveResult.Ok || result.SaveResult.SaveOperation == SaveOperation.None)
                    {
                        XtraMessageBox.Show("Problem Saving New Shipping Methods.");
                    }
                    else
                    {
                        entityList.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the import, including one from the web service call, is logged
                // and the click ends without a message to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnViewOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // FocusedRowHandle is negative when no data row is focused, for example on a group
                // row or an empty grid. Those cases do nothing.
                var rowHandle = gridView1.FocusedRowHandle;

                if (rowHandle > -1)
                {
                    // The view's row handle follows the grid's current sorting and filtering.
                    // Converting it to a data source index is what makes it line up with positions
                    // in _orderList.
                    var i = gridView1.GetDataSourceRowIndex(rowHandle);

                    if (i > -1 && i < _orderList.Count)
                    {
                        var item = _orderList[i];

                        if (item != null)
                        {
                            using (var form = new ASPDNSF_OrderDetailsForm(item))
                            {
                                // The dialog result is not acted on; the details form is disposed
                                // when the using block ends.
                                if (form.ShowDialog() == DialogResult.OK) { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the details form are logged and swallowed, just like in the
                // shipping import.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion Events
    }
}
