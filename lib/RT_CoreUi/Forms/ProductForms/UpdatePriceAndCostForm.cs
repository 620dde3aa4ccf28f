// RT_CoreUi's price and cost editor: one product's price and its primary vendor's cost; OK saves both and the caller reads the product back.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    public class UpdatePriceAndCostForm : RtDialogForm
    {
        readonly SpinEdit price = new SpinEdit { Dock = DockStyle.Top };
        readonly SpinEdit cost = new SpinEdit { Dock = DockStyle.Top };
        readonly Product product;
        readonly ProductVendor primary;

        public UpdatePriceAndCostForm(PersistenceManager pm, long productId, ExCoreInfo info, QueryStrategy strategy, LoggingService logger, Icon icon)
        {
            SetLogo(icon);
            Size = new Size(340, 180);
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, productId);
            // First throws when no product has the id, and the constructor has no catch, so that
            // exception reaches the caller and no form is built.
            product = pm.GetEntities<Product>(query, strategy).First();
            var vendors = new RdbQuery(typeof(ProductVendor));
            vendors.AddClause(ProductVendorDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, productId);
            vendors.AddClause(ProductVendorDataRow.IsPrimaryVendorEntityColumn, EntityQueryOp.EQ, true);
            // Only the product's primary vendor row is read; when there is none, primary stays
            // null and later only the product is saved.
            primary = pm.GetEntities<ProductVendor>(vendors, strategy).FirstOrDefault();
            Text = "Price and Cost: " + (product.SkuExtended ?? product.Sku);
            price.Value = product.Price;
            // The shown cost takes the product's own stored vendor cost first, then the vendor
            // row's cost, then zero; a null product value with a vendor cost of 12.50 shows 12.50.
            cost.Value = product.PrimaryVendorCost ?? primary?.Cost ?? 0;
            // A top-docked control added later sits higher, so this order puts the Price label and
            // box above the cost label and box.
            Controls.Add(cost);
            Controls.Add(new Label { Text = "Primary vendor cost", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(price);
            Controls.Add(new Label { Text = "Price", Dock = DockStyle.Top, Height = 16 });
            // With no preset result the dialog stays open when the save fails; the handler sets OK
            // itself, and only after SaveChanges returns.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                try
                {
                    product.Price = price.Value;
                    product.PrimaryVendorCost = cost.Value;
                    if (primary != null) primary.Cost = cost.Value;
                    // When a primary vendor exists, both entities go in one SaveChanges call, so
                    // the price and the cost are saved together.
                    pm.SaveChanges(primary == null ? new Entity[] { product } : new Entity[] { product, primary });
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    logger?.LogException(ex, info, false);
                    XtraMessageBox.Show("The price and cost were not saved: " + ex.Message);
                }
            };
        }

        /// <summary>
        /// Returns the entity this form loaded and edited, so after OK it holds the saved price and
        /// cost.
        /// </summary>
        public Product GetProduct() => product;
    }
}
