/*
 * Creates the products set up in the wizard and stores them in two save batches. First it uploads
 * the chosen image files to S3. Then, for each product row, it builds a Product with its attribute
 * combinations, a vendor link if a vendor is selected, barcodes and image records, and saves them
 * all at once. Only if that save succeeds does it add a "P-{Id}" barcode and price level formulas
 * for each saved product and save a second batch. A rejected or null save discards pending changes
 * and returns a warning result.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Amazon;
using Amazon.S3;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

using RT_CoreUi.AWS;
using EntityServices.Services;

#endregion

namespace HeadOffice2_5.ProductCreation
{
  public partial class CreateProductWizard : XtraForm
  {
    #region CREATE PRODUCT
    /// <summary>
    /// Returns r with ContinueOn false, Warn true and a WarningMessage only when a save fails. Any
    /// exception thrown elsewhere is logged and r is returned without those flags.
    /// </summary>
    private async Task<MethodResult<Entity>> CreateRealProducts()
    {
      var r = new MethodResult<Entity>();
      try
      {
        var entities = new EntityList<Entity>();
        var prods = new EntityList<Product>();
        var vens = new EntityList<ProductVendor>();
        // Maps each S3 key to its uploaded URL. Every uploaded image is later attached to every
        // product created in this run, not to one product.
        var s3Results = new Dictionary<string, string>();
        if (_vm.ProductImages != null)
        foreach (var i in _vm.ProductImages.ToList())
        {
          var fileName = string.Join("_", _vm.Sku, DateTime.Now.ToFileTimeUtc(), System.IO.Path.GetExtension(i.FilePath)); 
          // A path that no longer exists is skipped without any entry in r.Log.
          if (!File.Exists(i.FilePath)) continue;

          var s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, fileName);

          var awsSettings = GlobalPM.Instance.BuildS3Settings();
          // The try wraps each image on its own, so one failed upload only adds to r.Log and the
          // loop goes on. Dictionary.Add also throws on a repeated key, which lands in the same
          // catch. r.Log is shown to the user only through the WarningMessage of a failed save.
          try
          {
            var imageUrl = await AWSImageTools.UploadImageOnly(i.FilePath,
              s3Key,
              AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
              awsSettings.S3BucketName,
              LoggingService.Instance,
              GlobalPM.Instance.ExCoreInfo);
            s3Results.Add(s3Key, imageUrl);
          }
          catch (Exception e)
          {
            LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
            r.Log += $"AWSS3 Related Exception: {e.Message}. Continuing.";
          }

        }

        
        // Each row of ProductsToCreate becomes one Product, filled from the row's values.
        foreach (var j in _vm.ProductsToCreate.ToList())
        {
          var prod = Product.Create(GlobalPM.Instance.PersistenceManager,
                                    j.Description,
                                    j.Sku,
                                    j.SkuExtended,
                                    GlobalPM.Instance.CompanyCode,
                                    GlobalPM.Instance.Employee.EmployeeId,
                                    j.IsAgeRestricted,
                                    j.MinAgeRequirement,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);
          prod.Description2 = j.Description2;
          prod.Description3 = j.Description3;
          prod.Description4 = j.Description4;
          prod.ProductStatusId = j.ProductStatusId;
          // The status name comes from the loaded status list. It is null if that list is null or
          // holds no matching Id.
          prod.ProductStatusName = _vm.ProductStatusEntities
                                                   ?.FirstOrDefault(i => i.Id == j.ProductStatusId)
                                                   ?.Name;
          prod.UDF1 = j.UDF1;
          prod.UDF2 = j.UDF2;
          prod.UDF3 = j.UDF3;
          prod.UDF4 = j.UDF4;
          prod.UDF5 = j.UDF5;
          prod.UDF6 = j.UDF6;
          prod.UDF7 = j.UDF7;
          prod.UDF8 = j.UDF8;
          prod.NotesInternal = j.InternalNotes;
          // The codes are nested, so a child code is set only when its parent is non-zero. For
          // example, Department 5, Category 0 and SubCategory 7 set only DepartmentCode = 5.
          if (j.DepartmentId != 0)
          { 
            prod.DepartmentCode = j.DepartmentId;
            if (j.CategoryId != 0)
            {
              prod.CategoryCode = j.CategoryId;
              if (j.SubCategoryId != 0)
              {
                prod.SubCategoryCode = j.SubCategoryId;
              }
            }
          }
          // The selected index of the SKU creation radio group is stored as a short. With nothing
          // selected the index is -1, so -1 is stored.
          prod.SkuGenerationType = short.Parse(rgExtendedSkuCreation.SelectedIndex.ToString());
          // The row's InitialPrice sets both InitialPrice and Price, and LastCost below also sets
          // the primary vendor cost and the average cost.
          prod.InitialPrice = j.InitialPrice;
          prod.Price = j.InitialPrice;
          prod.Msrp = j.MSRP;
          prod.WholesalePrice = j.WholesalePrice;
          prod.MinAdvertisedPrice = j.MinAdvertisedPrice;
          prod.LastCost = j.LastCost;
          prod.PrimaryVendorCost = j.LastCost;
          prod.AverageCost = j.LastCost;
          prod.Inactive = false;
          prod.ItemDimensions = j.Dimensions;
          prod.ItemWeight = j.Weight;
          prod.WeightUnit = j.WeightUnit;
          // LastPrice comes from the row's Price, not from InitialPrice.
          prod.LastPrice = j.Price;
          prod.Size1 = j.Size1;
          prod.Size1Description = j.Size1Description;
          prod.IsAgeRestricted = j.IsAgeRestricted;
          prod.IsTaxable = j.IsTaxable;
          prod.IsTobacco = j.IsTobacco;
          prod.IsFood = j.IsFood;
          prod.UseAltTaxRate = j.UseAlternateTaxRate;
          prod.EnforceSN = j.EnforceSn;
          prod.EnableSN = j.EnableSn;
          prod.IsFlashItem = false;
          prod.IsNonInventory = j.NonInventoryItem;
          prod.NonCommission = j.NonCommission;
          prod.Nondiscount = j.NonDiscount;
          prod.NonReturnable = j.NonReturnable;
          prod.AllowPriceChange = j.AllowPriceChange;
          prod.AllowPriceLevels = j.AllowPriceLevels;
          prod.ApplyRestockingFee = j.ApplyRestockingFee;
          prod.IsStyleItem = j.IsStyleItem;
          prod.IsWebItem = j.IsWebItem;
          prod.Size2 = j.Size2;
          prod.Size2Description = j.Size2Description;
          prod.Color = j.Color;
          prod.BrandId = j.BrandId;
          prod.IsUOM = j.IsUOM;
          prod.ItemWeight = j.Weight;
          prod.WeightUnit = j.WeightUnit;
          prod.VariableMinPrice = j.VariableMinPrice;
          prod.VariableMaxPrice = j.VariableMaxPrice;
          prod.IsVariablePrice = j.IsVariablePrice;
          prod.UserVisible = true;
          // A zero Min or Max leaves the product's existing default in place.
          if (j.Min != 0)
          {
            prod.DefaultMin = j.Min;
          }
          if (j.Max != 0)
          {
            prod.DefaultMax = j.Max;
          }
          // prods feeds the second pass. CreatedProducts receives the product before anything is
          // saved.
          entities.Add(prod);
          prods.Add(prod);
          _vm.CreatedProducts.Add(prod);
          // These combinations use the row's Sku, not the wizard-level list that is handled after
          // the loop.
          if (j.SkuProductAttributeCombinations?.Any() == true)
          {
            foreach (var i in j.SkuProductAttributeCombinations.ToList())
            {
              var pac = ProductAttributeCombination.Create(GlobalPM.Instance.PersistenceManager,
                                                           GlobalPM.Instance.CompanyCode,
                                                           j.Sku,
                                                           i.AttributeId,
                                                           GlobalPM.Instance.Employee.EmployeeId,
                                                           LoggingService.Instance,
                                                           GlobalPM.Instance.LoggingLevel);
              if (pac != null) entities.Add(pac);
            }
          }
          if (_vm.SelectedVendor != null)
          {
            // The vendor SKU falls back to the product Sku when VendorStyleGroup is blank or only
            // whitespace.
            var vendorSku = string.IsNullOrWhiteSpace(j.VendorStyleGroup) ? prod.Sku : j.VendorStyleGroup;
            // prod.Id is read here before the first save. The second pass acts only on products
            // whose Id is at least 1 after saving.
            var ven = ProductVendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, prod.Id, _vm.SelectedVendor.Id, vendorSku, prod.LastCost, true, false, 0, 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // The primary vendor fields are set only when the vendor link was created, so product
            // and link stay consistent.
            if (ven != null)
            {
              //set prod primVendor data
              prod.PrimaryVendor = _vm.SelectedVendor?.Name;
              prod.PrimaryVendorId = _vm.SelectedVendor?.Id;
              entities.Add(ven);
              vens.Add(ven);
            }
          }
          // This is reassigned on every pass, so after the loop it holds the vendor links of all
          // products.
          ResultingProductVendors = vens;
          // Each product gets a barcode from its SkuExtended. Every entry in _barcodes is then
          // added to every product created in this run.
          var b = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, prod.Id, prod.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
          if (b != null) entities.Add(b);
          if (_barcodes.Count() > 0)
          {
            foreach (var i in _barcodes)
            {
              var bar = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, prod.Id, i.Display, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
              if (bar != null) entities.Add(bar);
            }
          }
          // Add (S3) image for newly-created $SKU
          foreach (var i in s3Results)
          {
            // One image record per uploaded S3 object, linked to this product and named after its
            // Sku.
            var prodImage = ProductImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            prodImage.S3Key = i.Key;
            prodImage.ImageUrl = i.Value;
            prodImage.ProductId = prod.Id;
            prodImage.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
            prodImage.Name = $"{prod.Sku} DisplayImage";
            entities.Add(prodImage);
          }
        }
        // These wizard-level combinations carry their own Sku and are added once, outside the
        // per-product loop.
        if (_vm.ProductAttributeCombinations != null)
        foreach (var i in _vm.ProductAttributeCombinations.ToList())
        {
          var pac = ProductAttributeCombination.Create(GlobalPM.Instance.PersistenceManager,
                                                       GlobalPM.Instance.CompanyCode,
                                                       i.Sku,
                                                       i.AttributeId,
                                                       GlobalPM.Instance.Employee.EmployeeId,
                                                       LoggingService.Instance,
                                                       GlobalPM.Instance.LoggingLevel);
          if (pac != null)
          {
            entities.Add(pac);
          }
        }
        // All New Rows added to entities now
        
        var sres = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
        // A null result counts as a failure, the same as a Reject. RejectChanges discards every
        // pending entity from this batch. The early return skips the second pass, so no P-
        // barcodes or formulas are made.
        if (sres?.SaveResult.SaveOperation == SaveOperation.Reject || sres == null)
        {
          r.ContinueOn = false;
          r.Warn = true;
          r.WarningMessage = $"Save Result: {sres?.SaveResult?.Exception?.Message}\r\nLOG:{r.Log}";
          GlobalPM.Instance.PersistenceManager.RejectChanges();
          return r;
        }
        // Now that products are saved,
        // clear entities for re-use,
        // add product SKU barcodes,
        // & item pricelevelformulas for each item
        entities.Clear();
        // The list is a fresh batch here: the first batch was saved, so clearing it loses nothing.
        foreach (var i in prods.ToList())
        {
          // A product without a positive Id after the save is skipped, so it gets no P- barcode
          // and no formulas.
          if (i.Id < 1) continue;
          // Add Barcode - P-product.Id - with prod.id from saved product.
          var prodBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, i.Id, string.Format("P-{0}", i.Id), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
          // This barcode needs the saved Id, which is why it waits for the second batch. Product
          // 42 gets "P-42".
          if (prodBarcode != null) entities.Add(prodBarcode);
          // Each product gets its own copy of every price level formula in the wizard.
          if (_vm.PriceLeveFormulas?.Any() == true)
          {
            foreach (var j in _vm.PriceLeveFormulas.ToList())
            {
              var fm = PriceLevelFormula.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
              fm.PriceLevel = (int) j.PriceLevelEnum;
              fm.BaseFieldEnum = (int) j.BaseField;
              fm.OperatorEnum = (int) j.Operator;
              // Divides by 100 to turn the entered percentage into a fraction.
              fm.PercentModifier = j.Percent / 100;
              fm.Round = j.Round;
              fm.RoundToNearest = j.RoundTo;
              fm.ProductId = i.Id;
              entities.Add(fm);
            }
          }

        }
        // This is set before the second save, so it lists the products even if that save fails.
        ResultingProducts = prods;

        var sresult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
        // A failure here discards only the barcodes and formulas still pending. The products from
        // the first save are already stored.
        if (sresult?.SaveResult.SaveOperation == SaveOperation.Reject || sresult == null)
        {
          r.ContinueOn = false;
          r.Warn = true;
          r.WarningMessage = $"Save Exception: {sresult?.SaveResult?.Exception?.Message}\r\nLOG:{r.Log}";
          GlobalPM.Instance.PersistenceManager.RejectChanges();
          return r;
        }
      }
      catch (Exception e)
      {
        // The exception is logged without setting Warn or ContinueOn on r, and r is returned
        // below.
        LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
      }
      return r;
    }
    #endregion
  }
}
