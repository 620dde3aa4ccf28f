/*
 * These are the vendor and image handlers of the product edit form, working on the shared
 * `_product` entity. Vendor handlers reload `ProductVendor` entities by id, change them through
 * dialogs, save them through `GlobalPM.Instance.SaveEntitesSafely`, and refresh the
 * `_productVendors` view-model list bound to `gvProductVendors`. `_selectedProductVendor` is set
 * as the grid focus moves, and the remove button acts on it. Image handlers upload or pick images,
 * save `ProductImage` records, and add an `ImageDisplay` control to `stackImages` for each one.
 * Each image control's `ImageSaved` event can later replace the product's primary image URL.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.Wizards;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.AWS;
using RT_CoreUi.Enums;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BindingSource = System.Windows.Forms.BindingSource;
using Image = System.Drawing.Image;

namespace HeadOffice2_5
{
    public partial class ProductEdit : XtraForm
    {
        private void btnUpdateProductVendor_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row is a view-model snapshot, so the live entity is fetched again by
                // `ProductVendorId` before it goes to the edit dialog; a missing record ends the
                // handler quietly.
                var focusedRow = gvProductVendors.GetFocusedRow();
                if (focusedRow is ProductVendorViewModel)
                {
                    var viewModel = focusedRow as ProductVendorViewModel;
                    var productVendor = EntityTools.GetProductVendorById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                        viewModel.ProductVendorId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (productVendor == null) return;

                    using (var pvFrm = new AddOrUpdateProductVendor(productVendor, GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                    {
                        if (pvFrm.ShowDialog() == DialogResult.OK)
                        {
                            var resultVendor = pvFrm.ResultingProductVendor;
                            // The save batch collects the product and the other vendors, so they
                            // are all written in one `SaveEntitesSafely` call.
                            _productVendorEntities.Clear();
                            var toSave = new EntityList<Entity>();

                            // Only a primary-vendor result needs wider changes. The product
                            // carries copies of the primary vendor's id, name, abbreviation, item
                            // number and cost. Every other vendor must lose its primary flag so
                            // that only one stays primary.
                            if (resultVendor.IsPrimaryVendor)
                            {
                                _productVendors.Clear();
                                _product.PrimaryVendorId = resultVendor.Vendor?.VendorId;
                                _product.PrimaryVendor = resultVendor.Vendor?.Name;
                                _product.PrimaryVendorItemNum = resultVendor.VendorStyleGroup;
                                _product.PrimaryVendorAbvName = resultVendor.Vendor?.AbvName;
                                _product.PrimaryVendorCost = resultVendor.Cost;

                                // The product joins the batch only if copying the vendor fields
                                // actually changed its row state.
                                if (_product.RowState == DataRowState.Modified) toSave.Add(_product);

                                // Sibling vendors are queried fresh from persistence rather than
                                // read from the grid, so their row states reflect the flag change
                                // below.
                                var vendors = EntityTools.GetProductVendorsByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                                    _product.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                foreach (var pv in vendors?.ToList())
                                {
                                    if (pv.Id == resultVendor.Id) continue;
                                    if (pv == null) continue;

                                    pv.IsPrimaryVendor = false;
                                    // Only rows whose state now reads Modified or Added are
                                    // queued. For example, with A primary and B and C not, making
                                    // C primary queues A, while B is queued only if its state
                                    // changed.
                                    if (pv.RowState == DataRowState.Modified || pv.RowState == DataRowState.Added)
                                    {
                                        toSave.Add(pv);
                                    }
                                }

                                var srw = GlobalPM.Instance.SaveEntitesSafely(toSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // The rows are rebuilt into the same `_productVendors` instance
                                // with `Clear` and `Add`, so the grid keeps its binding.
                                // Non-primary edits skip this and only refresh the grid.
                                var viewModels = GetProductVendorViewModels(_product);
                                _productVendors.Clear();
                                for (int i = 0; i < viewModels.Count(); i++)
                                {
                                    _productVendors.Add(viewModels[i]);
                                }
                            }

                            gvProductVendors.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnAddProductVendor_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the product itself, not an existing vendor, so it builds a new
                // `ProductVendor` for this product.
                using (var pvFrm = new AddOrUpdateProductVendor(_product, GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    if (pvFrm.ShowDialog() == DialogResult.OK)
                    {
                        var newVendor = pvFrm.ResultingProductVendor;
                        // The new row is shown under the global inventory group's id and display
                        // name.
                        _productVendors.Add(new ProductVendorViewModel(newVendor, GlobalPM.Instance.InvGroupId, GlobalPM.Instance.InvGroup.DisplayName));
                        var toSave = new EntityList<Entity>();

                        if (pvFrm.ResultingProductVendor.IsPrimaryVendor)
                        {
                            var vendors = _product.ProductVendors?.ToList();
                            // Unlike the update path, every other vendor on the product is queued
                            // without checking row state, and the batch holds only those siblings.
                            foreach (var pv in vendors)
                            {
                                // The newly created vendor is skipped by id so it keeps its
                                // primary flag.
                                if (pv.Id == pvFrm.ResultingProductVendor.Id) continue;

                                pv.IsPrimaryVendor = false;
                                toSave.Add(pv);
                            }

                            _product.PrimaryVendorId = newVendor.Vendor?.VendorId;
                            _product.PrimaryVendor = newVendor.Vendor?.Name;
                            _product.PrimaryVendorItemNum = newVendor.VendorStyleGroup;
                            _product.PrimaryVendorAbvName = newVendor.Vendor?.AbvName;
                            _product.PrimaryVendorCost = newVendor.Cost;

                            var srw = GlobalPM.Instance.SaveEntitesSafely(toSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }

                        gvProductVendors.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnRemoveProductVendor_Click(object sender, EventArgs e)
        {
            try
            {
                // The action works on the row last recorded by
                // `gvProductVendors_FocusedRowChanged`; with no focused row yet, nothing happens.
                if (_selectedProductVendor == null) return;

                var productVendor = EntityTools.GetProductVendorById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                    _selectedProductVendor.ProductVendorId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (productVendor == null) return;

                // Removal is a soft delete: the record is flagged `Inactive` and saved, not
                // deleted.
                productVendor.Inactive = true;
                GlobalPM.Instance.SaveEntitesSafely([productVendor], LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // `GetProductVendorViewModels` returns a new list, so the binding source must be
                // pointed at it again. Otherwise the grid would keep showing the old list, which
                // still holds the removed vendor.
                _productVendors = GetProductVendorViewModels(_product);
                bsProductVendors.DataSource = _productVendors;
                gvProductVendors.RefreshData();
            }
            catch (Exception ex)
            {
                // Failures here are only logged; no message box is shown, unlike the other vendor
                // handlers.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void gcProductVendors_Click(object sender, EventArgs e)
        {
        }

        private void gvProductVendors_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative row handles do not map to data rows, so they are ignored and the
                // previous selection stays.
                if (e.FocusedRowHandle > -1)
                {
                    // The view handle is converted to a data-source index because sorting or
                    // filtering makes grid order differ from `_productVendors` order.
                    _selectedProductVendor = _productVendors[gvProductVendors.GetDataSourceRowIndex(e.FocusedRowHandle)];
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void lblMSRP_Click(object sender, EventArgs e)
        {
        }

        private void txtMSRP_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void chkAllowPriceLevel_CheckedChanged(object sender, EventArgs e)
        {
            // The price-level group is visible exactly when the check box is checked.
            groupPriceLevels.Visible = chkAllowPriceLevels.Checked;
        }

        private void memoInternalNotes_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The limit is 500 characters. Length is read from the new value this change would
            // produce. For example, with 498 characters after the change the label shows 2
            // remaining.
            var remaining = 500 - Convert.ToString(e.NewValue).Length;
            // Cancelling rejects the whole edit instead of truncating it: pasting 600 characters
            // into an empty memo leaves it empty. A null new value converts to an empty string and
            // counts as zero.
            if (remaining < 0)
            {
                e.Cancel = true;
            }
            else
            {
                lblInternalNotes.Text = string.Format("Remaining Characters: {0}", remaining);
            }
        }

        private void memoVisibleNotes_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Visible notes follow the same 500-character limit and cancel rule as internal notes,
            // using their own label.
            var remaining = 500 - Convert.ToString(e.NewValue).Length;
            if (remaining < 0)
            {
                e.Cancel = true;
            }
            else
            {
                lblVisibleNotes.Text = string.Format("Remaining Characters: {0}", remaining);
            }
        }

        private void groupSettings_Paint(object sender, PaintEventArgs e)
        {
        }

        private async void btnAddImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The image list is created on first use so uploads work even if no images were
                // loaded for the product.
                if (_s3Images == null) _s3Images = [];

                using (var dialog = new OpenFileDialog()
                {
                    Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif",
                    Title = "Please select an image file to upload.",
                    InitialDirectory = "C:\\"
                })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var imagePath = dialog.FileName;
                        var key = string.Join("_", _product.Id, DateTime.Now.ToFileTimeUtc(), Path.GetExtension(imagePath));

                        if (File.Exists(imagePath))
                        {
                            Image img = null;
                            try
                            {
                                // The image is loaded only to check that GDI+ can read it; GDI+
                                // reports unreadable or unsupported image files as out-of-memory
                                // errors.
                                img = Image.FromFile(imagePath);
                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                                // Only the out-of-memory message stops the upload; any other load
                                // failure is logged and the upload still goes ahead.
                                if (ex.Message.Contains("Out of memory"))
                                {
                                    XtraMessageBox.Show("Could not load image. Out of Memory Exception encounterd.");
                                    return;
                                }
                            }

                            var s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, key);
                            var awsSettings = GlobalPM.Instance.BuildS3Settings();

                            // Without usable S3 settings there is no client or bucket, so the
                            // handler stops before any upload.
                            if (awsSettings == null || awsSettings.IsNullEntity)
                            {
                                XtraMessageBox.Show("Unable to load AWS Settings. Please check your configuration");
                                return;
                            }

                            try
                            {
                                // A new client is built from the stored access keys for each
                                // upload. The returned `ProductImage` record is saved, displayed
                                // and tracked only when the upload yields one.
                                var s3Obj = await AWSImageTools.UploadItem(
                                    pm: GlobalPM.Instance.PersistenceManager,
                                    productId: _product.Id,
                                    file_location: imagePath,
                                    s3Key: s3Key,
                                    awsClient: AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                    bucketName: awsSettings.S3BucketName,
                                    LoggingService.Instance,
                                    loggingLevel: GlobalPM.Instance.LoggingLevel);

                                if (s3Obj != null)
                                {
                                    var srw = GlobalPM.Instance.SaveEntitesSafely([s3Obj], LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    var uc = new ImageDisplay(s3Obj, _isReadOnly);
                                    // Each display control is wired to the same delete and
                                    // set-primary handlers, whichever path created it.
                                    uc.DeleteImageFromProduct += Uc_DeleteImageFromProduct;
                                    uc.ImageSaved += Uc_ImageSaved;
                                    stackImages.Controls.Add(uc);
                                    _s3Images.Add(s3Obj);
                                }

                                // A product with no primary image gets the first tracked image,
                                // which may be an earlier image rather than the one just uploaded.
                                if (string.IsNullOrWhiteSpace(_product.PrimaryImageUrl) && _s3Images.Count > 0)
                                {
                                    _product.PrimaryImageUrl = _s3Images.FirstOrDefault()?.ImageUrl;
                                }

                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer failures, such as dialog errors, are logged with the flag set to true,
                // unlike the inner upload catch.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }

        }

        private void Uc_ImageSaved(string url)
        {
            try
            {
                var previousUrl = _product.PrimaryImageUrl;
                // The URL comes from the image control that raised `ImageSaved` and replaces the
                // product's primary image.
                _product.PrimaryImageUrl = url;
                // The product is saved only when its row state is Modified, so a product in any
                // other state, such as Added, is not saved by this handler; the URL change is
                // logged first.
                if (_product.RowState == DataRowState.Modified)
                {
                    LoggingService.Instance.LogInfo("Update Product.PrimaryImageURL From:" + previousUrl + "\r\n" + "To:" + url, GlobalPM.Instance.LoggingLevel);
                    var srw = GlobalPM.Instance.SaveEntitesSafely([_product], LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnAddExistingImage_Click(object sender, EventArgs e)
        {
            try
            {
                using (var imgSearchFrm = new LookupExistingImages())
                {

                    if (imgSearchFrm.ShowDialog() == DialogResult.OK)
                    {
                        var url = imgSearchFrm.ImageUrl;
                        var key = imgSearchFrm.S3Key;
                        var toSave = new EntityList<Entity>();

                        // A new `ProductImage` points at the chosen existing S3 object by URL and
                        // key; no file is uploaded. The name is the SKU followed by " Display
                        // Image".
                        var newImg = ProductImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                        newImg.ProductId = _product.Id;
                        newImg.ImageUrl = url;
                        newImg.Inactive = false;
                        newImg.Name = _product.Sku + " Display Image";
                        newImg.S3Key = key;
                        toSave.Add(newImg);
                        // The count is taken from the product's images to decide if the new image
                        // becomes primary; a product already holding images keeps its primary URL.
                        if (_product.ProductImages.Count() == 0)
                        {
                            _product.PrimaryImageUrl = newImg.ImageUrl;
                        }

                        _s3Images.Add(newImg);
                        var uc = new ImageDisplay(newImg, _isReadOnly);
                        uc.DeleteImageFromProduct += Uc_DeleteImageFromProduct;
                        uc.ImageSaved += Uc_ImageSaved;
                        stackImages.Controls.Add(uc);

                        if (_product.RowState == DataRowState.Modified) toSave.Add(_product);

                        // The new image and, if changed, the product are saved together.
                        var srw = GlobalPM.Instance.SaveEntitesSafely(toSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // Success is reported only when the save result's operation is `Add`; a
                        // null result or any other operation shows the error box.
                        if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                        {
                            XtraMessageBox.Show("Image added to the requested product successfully!");
                        }
                        else
                        {
                            XtraMessageBox.Show("No Image was added!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void btnAddImageToSkuGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The mapper form receives the product's SKU.
                using (var mimFrm = new MultiItemImageMapper(_product.Sku)) 
                {
                    if (mimFrm.ShowDialog() == DialogResult.OK)
                    {
                        var example = _product.ProductImages?.FirstOrDefault();
                        // With no product images there is nothing to show, so the handler returns
                        // after the dialog closes.
                        if (example == null) return;

                        // A display control is added for every current product image. Controls
                        // already in `stackImages` are not removed first.
                        foreach (var item in _product.ProductImages)
                        {
                            var uc = new ImageDisplay(item, _isReadOnly);
                            uc.DeleteImageFromProduct += Uc_DeleteImageFromProduct;
                            uc.ImageSaved += Uc_ImageSaved;
                            stackImages.Controls.Add(uc);
                        }

                        // The product is saved only if its row state is Modified after the mapper
                        // dialog.
                        if (_product.RowState == DataRowState.Modified)
                        {
                            var srw = GlobalPM.Instance.SaveEntitesSafely([_product], LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo,
                    true);
            }
        }
    }
}
