/*
 * Sets company-specific captions on the product edit form, runs a multi-monitor screen capture
 * that turns a capture into a stored product image, finds or creates the company's price level
 * labels, and loads lookup lists wrapped in view models. The capture flow spans two methods that
 * share state. LaunchScreenCap stores S3 settings in _awsSettings, fills _formlessList with one
 * overlay per screen and hides the UI through ToggleVisibility. Area_ImageCaptured then closes
 * those overlays, writes a temporary PNG, uploads it, saves a ProductImage for _product, adds a
 * display control and shows the UI again. Most loaders log exceptions and return null instead of
 * throwing.
 */
using Amazon.S3;
using Amazon;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT_CoreUi.AWS;
using RT_CoreUi.Screen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Color = RT2_5.Models.Color;

namespace HeadOffice2_5
{
    public partial class ProductEdit : DevExpress.XtraEditors.XtraForm
    {
        private void SetCustomLabels()
        {
            // Read before the try so the catch block can still pass its ExCoreInfo to the logger.
            GlobalPM globalPM = GlobalPM.Instance;
            try
            {
                CompanyLabel? labels = globalPM.CompanyLabel;
                // A caption is replaced only when the configured text has non-whitespace
                // characters. A null CompanyLabel makes every ?. check null, so all ten designer
                // captions (four description labels, six UDF tabs) stay as they are.
                if (!string.IsNullOrWhiteSpace(labels?.Description1Label)) labelDesc1.Text = labels.Description1Label;
                if (!string.IsNullOrWhiteSpace(labels?.Description2Label)) labelDesc2.Text = labels.Description2Label;
                if (!string.IsNullOrWhiteSpace(labels?.Description3Label)) labelDesc3.Text = labels.Description3Label;
                if (!string.IsNullOrWhiteSpace(labels?.Description4Label)) labelDesc4.Text = labels.Description4Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF1Label)) tabUDF1.Text = labels.UDF1Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF2Label)) tabUDF2.Text = labels.UDF2Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF3Label)) tabUDF3.Text = labels.UDF3Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF4Label)) tabUDF4.Text = labels.UDF4Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF5Label)) tabUDF5.Text = labels.UDF5Label;
                if (!string.IsNullOrWhiteSpace(labels?.UDF6Label)) tabUDF6.Text = labels.UDF6Label;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, globalPM.ExCoreInfo, false);
            }
        }

        #region Product Images

        private void btnScreenCapture_Click(object sender, EventArgs e)
        {
            LaunchScreenCap();
        }

        private void LaunchScreenCap()
        {
            // The form is minimized so it does not appear in the capture. Area_ImageCaptured sets
            // it back to Normal.
            this.WindowState = FormWindowState.Minimized;
            try
            {
                // Kept in a field because Area_ImageCaptured later reads the access key, secret
                // and bucket name from it. Null or null-entity settings stop the capture with a
                // message box.
                _awsSettings = GlobalPM.Instance.BuildS3Settings();
                if (_awsSettings != null && !_awsSettings.IsNullEntity)
                {
                    Screen[] sc = Screen.AllScreens;
                    // Overlays left from an earlier capture are closed before a new set is built.
                    // The loop runs over a ToList copy of the list.
                    if (_formlessList?.Count() > 0)
                    {
                        foreach (Formless formless in _formlessList.ToList())
                        {
                            formless.Close();
                        }
                    }
                    _formlessList = new List<Formless>();
                    // Builds one overlay per monitor. Manual start position at the monitor's
                    // top-left corner makes Maximized fill that monitor; with two 1920-pixel
                    // screens side by side, the second overlay gets Left = 1920.
                    for (int i = 0; i < sc.Count(); i++)
                    {
                        Screen s = sc[i];
                        Formless frm = new Formless();
                        frm.Left = s.Bounds.Left;
                        frm.Top = s.Bounds.Top;
                        frm.ImageCaptured += Area_ImageCaptured;
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.WindowState = FormWindowState.Maximized;
                        _formlessList.Add(frm);
                    }

                    // Hidden only after every overlay is built. Area_ImageCaptured's finally, and
                    // the catch below, invoke it with true to show the UI again.
                    ToggleVisibility?.Invoke(false);
                    foreach (Formless formless in _formlessList.ToList())
                    {
                        formless.Show();
                        formless.BringToFront();
                    }
                }
                else
                {
                    XtraMessageBox.Show("AWS Not Configured. Cannot Continue.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                ToggleVisibility?.Invoke(true);
            }
            finally
            {
            }
        }

        /// <summary>
        /// An async void handler cannot pass exceptions back to its caller, so the whole body is
        /// wrapped in try/catch. The finally block restores visibility on every path.
        /// </summary>
        private async void Area_ImageCaptured(Bitmap image, string name)
        {
            try
            {
                EntityList<Entity> eList = new EntityList<Entity>();
                // Empties _formlessList from the front, unsubscribing each overlay before closing
                // it so a closing overlay cannot raise this handler again. The list ends empty, so
                // LaunchScreenCap's cleanup has nothing left to close.
                while (_formlessList.Count > 0)
                {
                    Formless popup = _formlessList[0];
                    _formlessList.RemoveAt(0);
                    popup.ImageCaptured -= Area_ImageCaptured;
                    popup.Close();
                }
                WindowState = FormWindowState.Normal;

                _productImage = image;
                // The name is the SKU, a second-resolution timestamp and ".png", joined by "_".
                // SKU "ABC1" with timestamp T gives "ABC1_T_.png", with an underscore before the
                // extension.
                string sfile = string.Join("_", new[] { _product.Sku, DateTime.Now.ToString("yyyyMMddHHmmss"), ".png" });
                // A working folder under common application data, created on first use. The file
                // written here is deleted after the upload attempt.
                string sFolder = Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)), "DaldaRix", "HeadOffice2_5", "ScreenCapture");
                if (!Directory.Exists(sFolder))
                {
                    Directory.CreateDirectory(sFolder);
                }
                string wholePath = Path.Combine(sFolder, sfile);
                try
                {
                    // The bitmap is disposed only after a successful save. If Save throws, the
                    // error is logged and the File.Exists check below skips the upload.
                    _productImage.Save(wholePath, ImageFormat.Png);
                    _productImage.Dispose();
                }
                catch (Exception imgEx)
                {
                    EntityServices.Services.LoggingService.Instance.LogException(imgEx, GlobalPM.Instance.ExCoreInfo, false);
                }
                if (File.Exists(wholePath))
                {
                    // Prefixes the company code. Company "C1" with the file above gives the key
                    // "C1_ABC1_T_.png".
                    string s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, sfile);
                    try
                    {
                        var client = AWSImageTools.NewClient(_awsSettings.AccessKey, _awsSettings.SecretAccessKey);
                        // The URL returned by the upload is stored on the new ProductImage.
                        string imageUrl = await AWSImageTools.UploadImageOnly(wholePath, s3Key, client, _awsSettings.S3BucketName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        ProductImage pi = ProductImage.Create(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        pi.S3Key = s3Key;
                        pi.ProductId = _product.Id;
                        pi.ImageUrl = imageUrl;
                        pi.Inactive = false;
                        pi.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                        pi.Caption = string.Empty;
                        pi.Name = _product.Sku + " DisplayImage";
                        // The new image becomes the product's primary image only when none is set.
                        // Only eList, which holds pi and not _product, is saved below.
                        if (string.IsNullOrWhiteSpace(_product.PrimaryImageUrl))
                        {
                            _product.PrimaryImageUrl = pi.ImageUrl;
                        }

                        eList.Add(pi);
                        GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // The control's delete and saved events are wired to this form. The entity
                        // is also tracked in _s3Images beside the displayed control.
                        ImageDisplay uc = new ImageDisplay(pi, _isReadOnly);
                        uc.DeleteImageFromProduct += Uc_DeleteImageFromProduct;
                        uc.ImageSaved += Uc_ImageSaved;
                        stackImages.Controls.Add(uc);
                        _s3Images.Add(pi);
                    }
                    catch (Exception amzEx)
                    {
                        // Upload and save failures are logged with isSilent: true, unlike the
                        // other handlers in this method. The temporary file is still removed in
                        // the finally block.
                        EntityServices.Services.LoggingService.Instance.LogException(amzEx, GlobalPM.Instance.ExCoreInfo, isSilent: true);
                    }
                    finally
                    {
                        try
                        {
                            // Runs whether or not the upload succeeded. Deletion errors are
                            // swallowed so they cannot hide the outcome of the upload.
                            File.Delete(wholePath);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception ee)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ee, GlobalPM.Instance.ExCoreInfo, false);
            }
            finally
            {
                // Restores the UI even when saving or uploading failed.
                ToggleVisibility?.Invoke(true);
            }
        }
        #endregion

        #region Fetch

        private void FetchOrCreatePriceLevelLabels()
        {
            try
            {
                Stopwatch stopwatch = Stopwatch.StartNew();

                RdbQuery q = new RdbQuery(typeof(PriceLevelLabel));
                // The first lookup is cache-only and has no company filter. Only when the cache is
                // empty does a second query run with a company code clause under the default
                // strategy.
                EntityList<PriceLevelLabel> l = GlobalPM.Instance.GetEntities<PriceLevelLabel>(q, QueryStrategy.CacheOnly);
                if ((l?.Count ?? 0) == 0)
                {
                    RdbQuery qry = new RdbQuery(typeof(PriceLevelLabel));
                    qry.AddClause(PriceLevelLabel.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    l = GlobalPM.Instance.GetEntities<PriceLevelLabel>(qry);
                }
                // The first match is used. With no match, default labels "Price Level 1" to "Price
                // Level 5" are created for the company and saved at once, so the next call finds
                // them.
                if (l?.Any() == true)
                {
                    _priceLevelLabels = l.FirstOrDefault();
                }
                else
                {
                    _priceLevelLabels = PriceLevelLabel.Create(
                        GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                    "Price Level 1",
                                     "Price Level 2",
                                      "Price Level 3",
                                       "Price Level 4",
                                        "Price Level 5",
                        EntityServices.Services.LoggingService.Instance,
                            GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // The save is timed with DateTime.Now on both sides of the call.
                    var dstrt = DateTime.Now;
                    GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity> { _priceLevelLabels },
                        EntityServices.Services.LoggingService.Instance,
                                 GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // Adds up the time spent on this save in _saveSpan.
                    _saveSpan = _saveSpan.Add(DateTime.Now.Subtract(dstrt));

                }
                stopwatch.Stop();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        #endregion

        #region Attributes

        private void Uc_DeleteImageFromProduct(long id)
        {
            try
            {
                // Picks the first active image other than the deleted id as the new primary, in
                // ProductImages order. With active ids 5 and 9 and inactive id 7, deleting 5 picks
                // 9. The result is null when no other active image remains or ProductImages is
                // null.
                _product.PrimaryImageUrl = _product.ProductImages?.FirstOrDefault(i => i.Id != id && !i.Inactive)?.ImageUrl;
                // The whole product entity is saved, so any other pending edits to _product are
                // saved with it.
                if (_product.RowState == DataRowState.Modified)
                {
                    GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _product }, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                // The third argument is the isSilent flag, so this failure is logged silently.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }


        private ObservableCollection<ProductAttributeViewModel>? GetAttributesViewModels()
        {
            try
            {
                List<ProductAttribute> entityList = new List<ProductAttribute>();
                using (ProductAttributeService db = new ProductAttributeService())
                {
                    RdbQuery qry = new RdbQuery(typeof(ProductAttribute));
                    entityList.AddRange(db.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        EntityServices.Services.LoggingService.Instance,
                        qry,
                        GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
                // The field is replaced, not appended to, so it holds exactly the entities the
                // returned view models wrap.
                _productAttributeEntities.ReplaceRange(entityList);
                ObservableCollection<ProductAttributeViewModel> entityWrapper = new ObservableCollection<ProductAttributeViewModel>();
                foreach (ProductAttribute entity in entityList)
                {
                    entityWrapper.Add(new ProductAttributeViewModel(entity));
                }
                return entityWrapper;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Callers receive null rather than an empty collection on failure.
                return null;
            }
        }
        #endregion
        #region QtyGrid
        /// <summary>
        /// Static; it reads only the passed product's Id. The collection is created before the try,
        /// so the result is never null: on failure it is empty, or holds the rows wrapped before
        /// the exception.
        /// </summary>
        private static ObservableCollection<InvStoreQtyViewModel> GetInvStoreQty(Product product)
        {
            ObservableCollection<InvStoreQtyViewModel> eWrapper = new ObservableCollection<InvStoreQtyViewModel>();
            try
            {
                using (var db = new viewInventoryStockLevelService())
                {
                    // Passes a one-element id list to a list lookup, so every returned row belongs
                    // to this product.
                    EntityList<viewInventoryStockLevel> l = db.GetByProductIdList(GlobalPM.Instance.PersistenceManager, new List<long> { product.Id },
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var e in l)
                    {
                        eWrapper.Add(new InvStoreQtyViewModel(e));
                    }
                }

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return eWrapper;
        }

        #endregion

        #region Vendors
        private ObservableCollection<ProductVendorViewModel>? GetProductVendorViewModels(Product product)
        {
            try
            {
                // Recreated on each call, so the field holds only the current product's vendor
                // rows.
                _productVendorEntities = new EntityList<viewProductVendorFullDetail>();
                using (viewProductVendorFullDetailService db = new viewProductVendorFullDetailService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewProductVendorFullDetail));
                    // Filters on company code, product id, and vendor links not marked inactive.
                    qry.AddClause(viewProductVendorFullDetail.ProductCompanyCodeEntityColumn, EntityQueryOp.EQ, product.CompanyCode);
                    qry.AddClause(viewProductVendorFullDetail.ProductIdEntityColumn, EntityQueryOp.EQ, product.Id);
                    qry.AddClause(viewProductVendorFullDetail.ProductVendorInactiveEntityColumn, EntityQueryOp.EQ, false);
                    _productVendorEntities.AddRange(db.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
                ObservableCollection<ProductVendorViewModel> entityWrapper = new ObservableCollection<ProductVendorViewModel>();
                Dictionary<long, decimal> shipCostRatios = new Dictionary<long, decimal>();
                foreach (var entity in _productVendorEntities?.ToList())
                {
                    // Every vendor view model receives the current inventory group's id and
                    // display name from GlobalPM.
                    entityWrapper.Add(new ProductVendorViewModel(entity, GlobalPM.Instance.InvGroupId, GlobalPM.Instance.InvGroup.DisplayName));
                }
                return entityWrapper;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }

        #endregion

        #region Colors
        private ObservableCollection<ColorViewModel>? GetColorViewModels()
        {
            try
            {
                List<Color> entityList = new List<Color>();
                using (ColorService db = new ColorService())
                {
                    RdbQuery qry = new RdbQuery(typeof(Color));
                    // Loads every color with no filter, under the normal query strategy.
                    entityList.AddRange(db.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
                ObservableCollection<ColorViewModel> entityWrapper = new ObservableCollection<ColorViewModel>();
                foreach (Color entity in entityList)
                {
                    entityWrapper.Add(new ColorViewModel(entity));
                }
                return entityWrapper;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        #endregion

        #region ProductStatus
        private ObservableCollection<ProductStatusViewModel>? GetProductStatusViewModels()
        {
            try
            {
                using (ProductStatusService db = new ProductStatusService())
                {
                    RdbQuery qry = new RdbQuery(typeof(ProductStatus));
                    // Rows are added to whatever _productStatusEntities already holds, and the
                    // view models below wrap the field's full contents.
                    _productStatusEntities.AddRange(db.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
                ObservableCollection<ProductStatusViewModel> entityWrapper = new ObservableCollection<ProductStatusViewModel>();
                foreach (ProductStatus entity in _productStatusEntities?.ToList())
                {
                    entityWrapper.Add(new ProductStatusViewModel(entity));
                }
                return entityWrapper;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        #endregion
        #region Brands
        private ObservableCollection<BrandViewModel>? GetBrandViewModels()
        {
            try
            {
                List<Brand> entityList = new List<Brand>();
                using (BrandService db = new BrandService())
                {
                    RdbQuery qry = new RdbQuery(typeof(Brand));
                    // Loads every brand with no filter. As with the other loaders, any failure is
                    // logged and the method returns null.
                    entityList.AddRange(db.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qry, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
                ObservableCollection<BrandViewModel> entityWrapper = new ObservableCollection<BrandViewModel>();
                foreach (Brand entity in entityList)
                {
                    entityWrapper.Add(new BrandViewModel(entity));
                }
                return entityWrapper;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return null;
            }
        }
        #endregion
    }
}
