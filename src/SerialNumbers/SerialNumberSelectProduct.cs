/*
 * Shows one row for each candidate serial-number item, labelled with its product's SKU and
 * description. The focused item is returned as SelectedSN when OK is pressed. The products are
 * read in a single query on load and keyed by id. Each row keeps its original item, so the caller
 * gets back the same object it passed in.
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

namespace HeadOffice2_5.SerialNumbers
{
    // A scanned serial number that more than one product holds: the user picks whose it is.
    public partial class SerialNumberSelectProduct : XtraForm
    {
        /// <summary>
        /// Grid row: the SKU and Description columns bind to these property names, and Item carries
        /// the choice back to the caller.
        /// </summary>
        private class ItemRow
        {
            public SerialNumberQtyAdjustViewModel Item { get; set; }
            public string SkuExtended { get; set; }
            public string Description { get; set; }
        }

        private readonly List<SerialNumberQtyAdjustViewModel> _items;

        public SerialNumberSelectProduct(List<SerialNumberQtyAdjustViewModel> items)
        {
            InitializeComponent();
            _items = items;
        }

        public SerialNumberQtyAdjustViewModel SelectedSN { get; private set; }

        private void SerialNumberSelectProduct_Load(object sender, EventArgs e)
        {
            var g = GlobalPM.Instance;
            RdbQuery q = new RdbQuery(typeof(Product));
            // Uses one IN clause over the distinct product ids. For example, items for products 7,
            // 7 and 9 query [7, 9].
            q.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, _items.Select(i => i.ProductId).Distinct().ToList());
            var products = g.PersistenceManager.GetEntities<Product>(q, g.GetQueryStrategy()).ToDictionary(p => p.Id);
            // A product that the query did not return shows its numeric id as the SKU and no
            // description.
            bsItems.DataSource = _items.Select(i => new ItemRow
            {
                Item = i,
                SkuExtended = products.TryGetValue(i.ProductId, out var p) ? p.SkuExtended : i.ProductId.ToString(),
                Description = p?.Description
            }).ToList();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!(gvItems.GetFocusedRow() is ItemRow row))
            {
                XtraMessageBox.Show("Pick a product.");
                return;
            }
            SelectedSN = row.Item;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
