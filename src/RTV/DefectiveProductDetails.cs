/*
 * Loads the current inventory group's unprocessed defective items and joins each to its product
 * for display and to a cost. The items are bound sorted by extended SKU so several can be ticked
 * at once. With a vendor id, only products that vendor has a product-vendor row for are kept, and
 * that row's cost is used. Without one, the product's average cost is used. OK copies the ticked
 * rows into SelectedDeffective, which the caller reads after a DialogResult of OK.
 */
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.RTV
{
    // The store's defective items not yet returned or written off, one row per item, to tick the
    // ones that go onto an RMA; given a vendor, only that vendor's products, at its cost.
    public partial class DefectiveProductDetails : XtraForm
    {
        /// <summary>
        /// Null means no vendor filter, and every item is costed at the product's average cost.
        /// </summary>
        private readonly long? _vendorId;

        public DefectiveProductDetails(long? vendorId)
        {
            InitializeComponent();
            _vendorId = vendorId;
        }

        /// <summary>
        /// Starts as an empty list, so a caller reading it after Cancel gets an empty list, never
        /// null.
        /// </summary>
        public List<DefectiveItemViewModel> SelectedDeffective { get; private set; } = new List<DefectiveItemViewModel>();

        private void DefectiveProductDetails_Load(object sender, EventArgs e)
        {
            var g = GlobalPM.Instance;
            var items = new List<DefectiveItemViewModel>();
            RdbQuery q = new RdbQuery(typeof(DefectiveItem));
            q.AddClause(DefectiveItemDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, g.InvGroupId);
            q.AddClause(DefectiveItemDataRow.ProcessedEntityColumn, EntityQueryOp.EQ, false);
            var defective = g.PersistenceManager.GetEntities<DefectiveItem>(q, g.GetQueryStrategy()).ToList();
            var productIds = defective.Select(d => d.ProductId).Distinct().ToList();
            // With no defective items, the product and vendor queries are skipped and the grid
            // binds an empty list.
            if (productIds.Count > 0)
            {
                RdbQuery pq = new RdbQuery(typeof(Product));
                pq.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, productIds);
                var products = g.PersistenceManager.GetEntities<Product>(pq, g.GetQueryStrategy()).ToDictionary(p => p.Id);
                Dictionary<long, decimal> vendorCosts = null;
                if (_vendorId.HasValue)
                {
                    RdbQuery vq = new RdbQuery(typeof(ProductVendor));
                    vq.AddClause(ProductVendorDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, _vendorId.Value);
                    vq.AddClause(ProductVendorDataRow.ProductIdEntityColumn, EntityQueryOp.In, productIds);
                    // Several rows for one product collapse to the first one returned, so rows
                    // costing 4.00 and 4.50 give whichever came back first.
                    vendorCosts = g.PersistenceManager.GetEntities<ProductVendor>(vq, g.GetQueryStrategy())
                        .GroupBy(v => v.ProductId).ToDictionary(v => v.Key, v => v.First().Cost);
                }
                // Items whose product was not found are dropped. With a vendor, items that vendor
                // has no row for are dropped too.
                foreach (var item in defective.Where(d => products.ContainsKey(d.ProductId) && (vendorCosts == null || vendorCosts.ContainsKey(d.ProductId))))
                {
                    var p = products[item.ProductId];
                    items.Add(new DefectiveItemViewModel(item)
                    {
                        SkuExtended = p.SkuExtended,
                        Description = p.Description,
                        Size1 = p.Size1,
                        Size2 = p.Size2,
                        Cost = vendorCosts != null ? vendorCosts[item.ProductId] : p.AverageCost
                    });
                }
            }
            bsDefective.DataSource = items.OrderBy(i => i.SkuExtended).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OfType drops any handle whose row is not a view model, such as a null one.
            SelectedDeffective = gvDefective.GetSelectedRows().Select(h => gvDefective.GetRow(h)).OfType<DefectiveItemViewModel>().ToList();
            // An empty selection keeps the dialog open.
            if (SelectedDeffective.Count == 0)
            {
                XtraMessageBox.Show("Tick the items to add.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
