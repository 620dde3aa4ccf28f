// RT_CoreUi's image adder: image addresses, one a line, added to every product of a SKU group, or to one product when its extended SKU is given.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class BulkAddImages : RtDialogForm
    {
        readonly MemoEdit urls = new MemoEdit { Dock = DockStyle.Fill };

        /// <summary>
        /// An empty skuExtended means the whole SKU group; otherwise only the product with that
        /// extended SKU gets the images.
        /// </summary>
        public BulkAddImages(PersistenceManager pm, QueryStrategy queryStrategy, ExCoreInfo exCoreInfo, string sku, string skuExtended)
        {
            Text = string.IsNullOrEmpty(skuExtended) ? $"Add Images to SKU Group {sku}" : $"Add Images to {skuExtended}";
            Controls.Add(urls);
            urls.BringToFront();
            OkButton.Text = "Add";
            // DialogResult None keeps the dialog open on Add, so it closes only after a successful
            // save.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                var query = new RdbQuery(typeof(Product));
                // A missing exCoreInfo queries company code 0.
                query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, exCoreInfo?.CompanyCode ?? 0);
                if (string.IsNullOrEmpty(skuExtended)) query.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
                else query.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, skuExtended);
                // Lines are split on CR and LF, trimmed, and blank ones dropped, so stray empty
                // lines add nothing.
                var lines = urls.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
                var images = new EntityList<Entity>();
                // One image is made for each product and each line. For example, 3 matching
                // products and 2 lines give 6 new images, all saved together.
                foreach (var product in pm.GetEntities<Product>(query, queryStrategy))
                    foreach (var url in lines)
                    {
                        var image = ProductImage.Create(pm);
                        image.ProductId = product.Id;
                        image.ImageUrl = url;
                        // The image name is the text after the last path separator of the address,
                        // so an address ending in a slash gives an empty name.
                        image.Name = System.IO.Path.GetFileName(url);
                        // With no employee known, CreatedBy is 0.
                        image.CreatedBy = exCoreInfo?.Employee?.Id ?? 0;
                        images.Add(image);
                    }
                try
                {
                    // With no lines or no matching products the list is empty, and the save and
                    // close still run.
                    pm.SaveChanges(images);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // On failure the new images are rejected so they are not left pending in pm
                    // for a later save, and the dialog stays open for another try.
                    foreach (var image in images) image.RejectChanges();
                    LoggingService.Instance.LogException(ex, exCoreInfo, false);
                    XtraMessageBox.Show("Could not add the images: " + ex.Message);
                }
            };
        }
    }
}
