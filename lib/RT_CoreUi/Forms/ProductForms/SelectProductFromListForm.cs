// RT_CoreUi's product picker: lists the products whose ids it is handed (as a scan that matched several) and hands back the one picked.
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Lists the given products by SKU; ResultingProductId is read from the selected row's Tag, 0
    /// when none.
    /// </summary>
    public class SelectProductFromListForm : RtDialogForm
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

        public SelectProductFromListForm(PersistenceManager pm, RtCoreFormParams formParams, List<long> productIds)
        {
            Text = "Select Product";
            list.Columns.Add("SKU", 140);
            list.Columns.Add("Description", 220);
            list.Columns.Add("Size", 80);
            list.Columns.Add("Price", 70, HorizontalAlignment.Right);
            var query = new RdbQuery(typeof(Product));
            // Repeated ids still give one row per product.
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, productIds.Cast<object>().ToArray());
            query.AddOrderBy(ProductDataRow.SkuExtendedEntityColumn);
            foreach (var p in pm.GetEntities<Product>(query, formParams.QueryStrategy))
                list.Items.Add(new ListViewItem(new[] { p.SkuExtended ?? p.Sku, p.Description, string.Join(" ", p.Size1, p.Size2).Trim(), p.Price.ToString("N2") }) { Tag = p.Id });
            // The first row is preselected so OK without a click returns it.
            if (list.Items.Count > 0) list.Items[0].Selected = true;
            // A double-click closes with OK only when a row is selected.
            list.DoubleClick += (s, e) => { if (ResultingProductId > 0) DialogResult = DialogResult.OK; };
            Controls.Add(list);
            list.BringToFront();
        }

        /// <summary>
        /// 0 stands for no selection, so callers must not treat 0 as a product id.
        /// </summary>
        public long ResultingProductId => list.SelectedItems.Count > 0 ? (long)list.SelectedItems[0].Tag : 0;
    }
}
