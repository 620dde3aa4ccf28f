// RT_CoreUi's product-vendor editor: the vendor, its item number, cost and primary flag of one product; Save saves and hands the link back.
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Both public constructors lead to one private one; ResultingProductVendor null means add,
    /// otherwise Apply updates the link passed in.
    /// </summary>
    public class AddOrUpdateProductVendor : EntityEditForm
    {
        readonly RtCoreFormParams formParams;
        readonly Product product;
        readonly List<Vendor> vendors;
        readonly ComboBoxEdit vendor;
        readonly TextEdit itemNum;
        readonly SpinEdit cost;
        readonly CheckEdit primary;

        public AddOrUpdateProductVendor(Product product, PersistenceManager pm, RtCoreFormParams formParams) : this(null, product, pm, formParams) { }

        /// <summary>
        /// The link must not be null here, since its Product is read to fill the product.
        /// </summary>
        public AddOrUpdateProductVendor(ProductVendor productVendor, PersistenceManager pm, RtCoreFormParams formParams) : this(productVendor, productVendor.Product, pm, formParams) { }

        AddOrUpdateProductVendor(ProductVendor productVendor, Product product, PersistenceManager pm, RtCoreFormParams formParams)
            : base(productVendor == null ? "Add Product Vendor" : "Update Product Vendor", pm, formParams.LoggingService, formParams.ExCoreInfo)
        {
            this.formParams = formParams;
            this.product = product;
            ResultingProductVendor = productVendor;
            Size = new System.Drawing.Size(420, 230);
            var query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, formParams.ExCoreInfo?.CompanyCode ?? 0);
            query.AddOrderBy(VendorDataRow.NameEntityColumn);
            // Inactive vendors are dropped except the one this link already uses; in add mode the
            // compared id is null, so only active vendors remain.
            vendors = pm.GetEntities<Vendor>(query, formParams.QueryStrategy).Where(v => !v.Inactive || v.Id == productVendor?.VendorId).ToList();
            vendor = Field("Vendor", new ComboBoxEdit());
            // The combo holds names only; its indexes match vendors because both come from the
            // same list in the same order.
            vendor.Properties.Items.AddRange(vendors.Select(v => v.Name).ToArray());
            // FindIndex gives -1 in add mode or for an unlisted vendor, which leaves nothing
            // selected.
            vendor.SelectedIndex = vendors.FindIndex(v => v.Id == productVendor?.VendorId);
            itemNum = Field("Vendor item #", productVendor?.VendorItemNum);
            // Cost defaults to the link's cost, then the product's primary vendor cost, then 0.
            cost = Field("Cost", new SpinEdit { Value = productVendor?.Cost ?? product?.PrimaryVendorCost ?? 0 });
            // In add mode the box is ticked only when the product has no vendor links yet; a null
            // product leaves it unticked.
            primary = Field("", new CheckEdit { Text = "Primary vendor", Checked = productVendor?.IsPrimaryVendor ?? product?.ProductVendors.Count == 0 });
        }

        public ProductVendor ResultingProductVendor { get; private set; }

        protected override Entity Apply()
        {
            // Without a vendor Apply returns null and changes nothing.
            if (vendor.SelectedIndex < 0) { XtraMessageBox.Show("Choose a vendor."); return null; }
            var v = vendors[vendor.SelectedIndex];
            // The link is created once; later Apply calls overwrite its fields.
            var pv = ResultingProductVendor ?? (ResultingProductVendor = ProductVendor.Create(Pm, formParams.ExCoreInfo?.CompanyCode ?? 0, product.Id, v.Id, itemNum.Text.Trim()));
            pv.VendorId = v.Id;
            pv.VendorName = v.Name;
            pv.ProductSkuExtended = product.SkuExtended;
            // The item number fills both VendorStyleGroup and VendorItemNum.
            pv.VendorStyleGroup = pv.VendorItemNum = itemNum.Text.Trim();
            pv.Cost = cost.Value;
            // Only this link's flag is set; other links of the product keep theirs.
            pv.IsPrimaryVendor = primary.Checked;
            return pv;
        }
    }
}
