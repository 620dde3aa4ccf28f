// RT_CoreUi's quick product creation: SKU, description, price and one vendor with its item number and cost; saves the product with that vendor and hands the new product-vendor back.
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// OK does not close the dialog by itself: Create validates, saves the product and its vendor
    /// link in one save, and only then sets DialogResult, filling ResultingProductVendors and
    /// ResultingSku.
    /// </summary>
    public class CreateProductWizardForm : RtDialogForm
    {
        readonly TextEdit sku = new TextEdit { Dock = DockStyle.Top };
        readonly TextEdit description = new TextEdit { Dock = DockStyle.Top };
        readonly SpinEdit price = new SpinEdit { Dock = DockStyle.Top };
        /// <summary>
        /// Items are Vendor entities shown by Name, so SelectedItem can be cast straight back in
        /// Create.
        /// </summary>
        readonly ComboBox vendor = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(Vendor.Name) };
        readonly TextEdit vendorItemNum = new TextEdit { Dock = DockStyle.Top };
        readonly SpinEdit cost = new SpinEdit { Dock = DockStyle.Top };
        readonly PersistenceManager pm;
        readonly RtCoreFormParams formParams;

        /// <summary>
        /// vendorId only preselects a vendor when it is among this company's active vendors loaded
        /// below; otherwise the combo starts with no selection.
        /// </summary>
        public CreateProductWizardForm(PersistenceManager pm, RtCoreFormParams formParams, long? vendorId = null)
        {
            this.pm = pm;
            this.formParams = formParams;
            Text = "Create Product";
            Size = new Size(420, 360);
            SetLogo(formParams.Logo);
            var query = new RdbQuery(typeof(Vendor));
            // CompanyCode falls back to 0 when there is no ExCoreInfo, so the list then holds only
            // vendors stored under company 0.
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddOrderBy(VendorDataRow.NameEntityColumn);
            foreach (var v in pm.GetEntities<Vendor>(query, formParams.QueryStrategy)) vendor.Items.Add(v);
            // FirstOrDefault gives null for a null or unlisted vendorId, which leaves the combo
            // empty.
            vendor.SelectedItem = vendor.Items.Cast<Vendor>().FirstOrDefault(v => v.Id == vendorId);
            // Each label is added just before its editor so the two stay next to each other in the
            // docking order.
            foreach (var (label, edit) in new (string, Control)[] { ("SKU", sku), ("Description", description), ("Price", price), ("Vendor", vendor), ("Vendor item #", vendorItemNum), ("Cost", cost) })
            {
                Controls.Add(new Label { Text = label, Dock = DockStyle.Top, Height = 16 });
                Controls.Add(edit);
            }
            // Bringing the reversed list to the front one by one keeps the fields in the order
            // they were added but puts them all ahead of Buttons in the z-order, which decides how
            // WinForms docks them.
            foreach (Control c in Controls.Cast<Control>().Where(c => c != Buttons).Reverse().ToList()) c.BringToFront();
            // With DialogResult None the OK click runs Create without closing; a refused input or
            // a failed save leaves the dialog open for another try.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Create();
        }

        public EntityList<ProductVendor> ResultingProductVendors { get; } = new EntityList<ProductVendor>();

        public string ResultingSku { get; private set; }

        long CompanyCode => formParams.ExCoreInfo?.CompanyCode ?? 0;

        void Create()
        {
            var code = sku.Text.Trim();
            // Whitespace-only SKU or description counts as missing; the pattern also binds the
            // chosen vendor as v.
            if (code.Length == 0 || description.Text.Trim().Length == 0 || !(vendor.SelectedItem is Vendor v))
            {
                XtraMessageBox.Show("A SKU, a description and a vendor are needed.");
                return;
            }
            // The trimmed SKU must not already be a SkuExtended of a product in the same company.
            var taken = new RdbQuery(typeof(Product));
            taken.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            taken.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, code);
            if (pm.GetEntities<Product>(taken, formParams.QueryStrategy).Any())
            {
                XtraMessageBox.Show("Another product has the SKU " + code + ".");
                return;
            }
            var info = formParams.ExCoreInfo;
            try
            {
                // The trimmed SKU is passed for both SKU arguments; a missing employee gives id 0.
                var product = Product.Create(pm, description.Text.Trim(), code, code, CompanyCode, info?.Employee?.EmployeeId ?? 0, false, 0, formParams.LoggingService, info?.LoggingLevel);
                // Price and InitialPrice both start at the entered price, and the cost below also
                // becomes LastCost.
                product.Price = product.InitialPrice = price.Value;
                product.DefaultMin = (int)formParams.DefaultMin;
                product.DefaultMax = (int)formParams.DefaultMax;
                product.PrimaryVendorId = v.Id;
                product.PrimaryVendorCost = product.LastCost = cost.Value;
                product.PrimaryVendorItemNum = vendorItemNum.Text.Trim();
                product.CreateDate = DateTime.Now;
                // The link is made primary (the true argument), matching PrimaryVendorId and
                // PrimaryVendorCost set on the product above.
                var pv = ProductVendor.Create(pm, CompanyCode, product.Id, v.Id, vendorItemNum.Text.Trim(), cost.Value, true, false, 0, 0, formParams.LoggingService, info?.LoggingLevel);
                // One SaveChanges stores the product and its link together.
                pm.SaveChanges();
                // Results are set only after the save succeeds, so after a failure
                // ResultingProductVendors stays empty and ResultingSku null.
                ResultingProductVendors.Add(pv);
                ResultingSku = code;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // RejectChanges undoes every pending change in pm, including the product and link
                // created above, so a retry does not stack a second pair.
                pm.RejectChanges();
                formParams.LoggingService?.LogException(ex, info, false);
                XtraMessageBox.Show("The product was not created: " + ex.Message);
            }
        }
    }
}
