/*
 * A dialog form for attaching one image to several catalog rows that share a sku, and for removing
 * images from them. The constructor loads the current company's catalog rows for the sku into a
 * view model that is bound to the grid. The user ticks rows in the Selected column. Each button
 * handler then reads those ticked rows back from `_vm.Products`. Adding either uploads a local
 * file to S3 or takes an already stored image from a lookup dialog, then saves one `ProductImage`
 * record per ticked row in a single batch. Removing deletes every `ProductImage` record belonging
 * to the ticked rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using RT2_5.Models;
using RT_CoreUi.AWS;
using HeadOffice2_5.ViewModels;
using Amazon.S3;
using Amazon;
using RT_CoreUi.Controls;
using HeadOffice2_5.Prompts;

namespace HeadOffice2_5.Wizards
{
    public partial class MultiItemImageMapper : XtraForm
    {
        /// <summary>
        /// Holds the rows the grid shows; because `Products` is the binding source, the Selected
        /// ticks edited in the grid are visible to the handlers.
        /// </summary>
        MultiImageMapperViewModel? _vm;
        /// <summary>
        /// The sku given to the form; it filters the catalog query and is reused in upload keys and
        /// image names.
        /// </summary>
        string _sku;
        public MultiItemImageMapper(string sku)
        {
            InitializeComponent();
            EntityList<viewProductCatalog> products = new EntityList<viewProductCatalog>();
            _sku = sku;
            using (viewProductCatalogService svc = new viewProductCatalogService())
            {
       
                // Filters by both company code and sku, so the grid lists every catalog row with
                // exactly this sku for the current company, told apart by the SkuExtended column.
                RdbQuery productsQuery = new RdbQuery(typeof(viewProductCatalog));
                productsQuery.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                productsQuery.AddClause(viewProductCatalogDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
                products = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, productsQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            // `products?.ToList()` passes null instead of throwing if the query returned no list.
            _vm = new MultiImageMapperViewModel(GlobalPM.Instance.CompanyInfo, products?.ToList());
            bsProducts.DataSource = _vm.Products;

            gvProducts.RefreshData();
        }
        private async void btnAddImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string imagePath = dialog.FileName;
                    // `Path.GetExtension` keeps the dot, so sku ABC, file time 1330 and file x.png
                    // give "ABC_1330_.png"; the UTC file time makes repeated uploads for one sku
                    // distinct.
                    string key = string.Join("_", new string[] { _sku, DateTime.Now.ToFileTimeUtc().ToString(), Path.GetExtension(imagePath) });
                    if (System.IO.File.Exists(imagePath))
                    {
                        Image img = Image.FromFile(imagePath);
                        // Prefixes the company code, so with code C1 the key above becomes
                        // "C1_ABC_1330_.png"; this same key is stored on every record.
                        string s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, key);
                        AWSS3 awsSettings = GlobalPM.Instance.BuildS3Settings();
                        try
                        {
                            // The upload finishes before any record is created; awaiting returns
                            // control to the UI thread meanwhile.
                            string imageUrl = await AWSImageTools.UploadImageOnly(imagePath, s3Key, AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey), awsSettings.S3BucketName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            EntityList<Entity> eList = new EntityList<Entity>();
                            // Only rows ticked in the Selected column get a record, and all of
                            // them share one uploaded object and URL.
                            List<ProductViewModel>? products = _vm.Products?.Where(i => i.Selected)?.ToList();
                            foreach (ProductViewModel item in products)
                            {
                                ProductImage pi = ProductImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                pi.ProductId = item.ProductId;
                                pi.ImageUrl = imageUrl;
                                pi.Inactive = false;
                                pi.Name = _sku + " Display Image";
                                pi.S3Key = s3Key;
                                eList.Add(pi);
                            }
                            // All records are saved in one call; grid rows receive the new
                            // PrimaryImage only when the result reports an Add operation,
                            // otherwise they keep their old value.
                            var srw = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                            {
                                foreach (ProductViewModel item in products)
                                {
                                    item.PrimaryImage = imageUrl;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("No Image was added!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // Re-reads the bound rows so the grid reflects any PrimaryImage
                            // changes.
                            gvProducts.RefreshData();
                        }
                        catch (Exception ex)
                        {
                            // Upload and save failures go to the console and the log with the flag
                            // set to true; this handler shows the user no message box for them.
                            Console.Write(ex.Message);
                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                        }
                    }
                }
            }


        }

        private void MultiItemImageMapper_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Links an image already stored elsewhere, so nothing is uploaded; the URL and S3 key come
        /// from the lookup dialog.
        /// </summary>
        private void btnSelectExisting_Click(object sender, EventArgs e)
        {
            try
            {
                using (LookupExistingImages lei = new LookupExistingImages())
                {
                    if (lei.ShowDialog() == DialogResult.OK)
                    {
                        string imageUrl = lei.ImageUrl;
                        string s3Key = lei.S3Key;
                        EntityList<Entity> eList = new EntityList<Entity>();
                        List<ProductViewModel>? products = _vm.Products?.Where(i => i.Selected)?.ToList();
                        foreach (ProductViewModel item in products)
                        {
                            ProductImage pi = ProductImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            pi.ProductId = item.ProductId;
                            pi.ImageUrl = imageUrl;
                            pi.Inactive = false;
                            pi.Name = _sku + " Display Image";
                            pi.S3Key = s3Key;
                            // Unlike the upload path, PrimaryImage is set on each row before
                            // saving, so the row value changes whatever the save result.
                            item.PrimaryImage = pi.ImageUrl;
                            eList.Add(pi);
                        }
                        var srw = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                        {
                            XtraMessageBox.Show("Image added to the requested products successfully!");

                        }
                        else
                        {
                            XtraMessageBox.Show("No Image was added!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void btnLeave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Are you sure you want to remove images from all selected products?", "Are you sure?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Collects the ProductId of every ticked row for the In clause below.
                    IEnumerable<long>? ids = _vm.Products.Where(i => i.Selected)?.Select<ProductViewModel, long>(i => i.ProductId);
                    using (ProductImageService svc = new ProductImageService())
                    {
                        // The query matches every ProductImage of those products, including images
                        // not added through this form.
                        RdbQuery imagesQuery = new RdbQuery(typeof(ProductImage));
                        imagesQuery.AddClause(ProductImageDataRow.ProductIdEntityColumn, EntityQueryOp.In, ids);
                        EntityList<ProductImage>? images = svc.ToEntityList(GlobalPM.Instance.PersistenceManager,LoggingService.Instance, imagesQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        for (int i = 0; i < images.Count; i++)
                        {
                            // Delete only marks each entity; the removals reach the database
                            // through the save that follows.
                            images[i].Delete();
                        }
                        var srw = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(images), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                        {
                            XtraMessageBox.Show("All Images have been Removed from selected.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the flag set to false and their message is shown to the
                // user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
