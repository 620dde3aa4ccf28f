// RT_CoreUi's availability popup: a product's on-hand and on-order quantities in each store.
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Read-only popup: the grid is filled once in the constructor and only a Close button is left.
    /// </summary>
    public class OnHandOnOrderDisplay : RtDialogForm
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public OnHandOnOrderDisplay(PersistenceManager pm, long productId, RtCoreFormParams formParams, Icon logo)
        {
            Name = nameof(OnHandOnOrderDisplay);
            Text = "On Hand / On Order";
            SetLogo(logo);
            CloseButton.Text = "Close";
            OkButton.Visible = false;
            // Each column's name and header are the same text.
            foreach (var c in new[] { "Store", "SKU", "On Hand", "On Order", "Allocated" }) grid.Columns.Add(c, c);
            Controls.Add(grid);
            // Brought to the front so the Fill grid docks last and takes the space the buttons
            // leave.
            grid.BringToFront();
            try
            {
                var query = new RdbQuery(typeof(viewInvStoreQty));
                // One viewInvStoreQty row per result for this product, listed by store name.
                query.AddClause(viewInvStoreQtyDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, productId);
                query.AddOrderBy(viewInvStoreQtyDataRow.StoreNameEntityColumn);
                foreach (var q in pm.GetEntities<viewInvStoreQty>(query, formParams.QueryStrategy))
                    grid.Rows.Add(q.StoreName, q.SkuExtended, q.StoreQuantity, q.OnOrderQty, q.AllocatedTransferQty + q.AllocatedSalesOrderQty + q.AllocatedLayawayQty + q.AllocatedWebOrderQty);
            }
            catch (Exception ex)
            {
                // A failed query is only logged; the dialog still opens, with any rows added
                // before the failure.
                formParams.LoggingService?.LogException(ex, formParams.ExCoreInfo, false);
            }
        }
    }
}
