/*
 * Shows one vendor's products grouped by style in a checkbox grid and hands back every product of
 * the ticked styles. Load queries the vendor's rows and groups them into StyleRow objects by sku.
 * The OK click flattens the ticked rows back into SelectedStyleItems, which the caller reads once
 * the dialog returns OK.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    // The styles (skus) of one vendor's products, to tick whole styles for a purchase order; every
    // product of a ticked style comes back.
    public partial class SearchStyles : XtraForm
    {
        private class StyleRow
        {
            public string Sku { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Keeps the whole group, so OK can return all products of the style and not just the
            /// first one.
            /// </summary>
            public List<viewProductVendorSimple> Items { get; set; }
        }

        private readonly long _vendorId;

        public SearchStyles(string vendorName, long vendorId, string destinationInvGroupName)
        {
            InitializeComponent();
            _vendorId = vendorId;
            Text = $"Styles of {vendorName} for {destinationInvGroupName}";
        }

        public List<viewProductVendorSimple> SelectedStyleItems { get; private set; } = new List<viewProductVendorSimple>();

        private void SearchStyles_Load(object sender, EventArgs e)
        {
            var g = GlobalPM.Instance;
            RdbQuery q = new RdbQuery(typeof(viewProductVendorSimple));
            q.AddClause(viewProductVendorSimpleDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, _vendorId);
            // Three products with sku A become one row, with the first product's description and
            // Items of 3; rows are sorted by sku.
            bsStyles.DataSource = g.PersistenceManager.GetEntities<viewProductVendorSimple>(q, g.GetQueryStrategy())
                .GroupBy(r => r.ProductSku)
                .Select(s => new StyleRow { Sku = s.Key, Description = s.First().ProductDescription, Items = s.ToList() })
                .OrderBy(s => s.Sku).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // GetSelectedRows yields row handles, and OfType drops any handle that does not
            // resolve to a StyleRow.
            SelectedStyleItems = gvStyles.GetSelectedRows().Select(h => gvStyles.GetRow(h)).OfType<StyleRow>().SelectMany(s => s.Items).ToList();
            // With nothing ticked, the dialog stays open and the list stays empty.
            if (SelectedStyleItems.Count == 0)
            {
                XtraMessageBox.Show("Tick the styles to add.");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
