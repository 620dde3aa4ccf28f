/*
 * Copies each grid row's original price onto the stored product whose sizes and color match it,
 * saves every change in one batch and reloads the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddOrUpdateNewStyle : XtraForm
    {

        private void update_price_size_Switch(List<Size1Size2ColorViewModel> skus)
        {
            this.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // Loads all candidate products into memory once, so the loop below matches against
            // this list.
            var all = this.db.Products.Where(sku => this.db.Common.OriginalStyleItems.Any(orig => orig.OriginalStyleItemId == sku.OriginalStyleItemId)).ToList();
            foreach (var item in skus)
            {
                // A product whose Size1, Size2 or Color is null never matches; more than one match
                // makes SingleOrDefault throw.
                var orig =  all.SingleOrDefault(s => (s.Size1?.Equals(item.Size1) ?? false) && (s.Size2?.Equals(item.Size2) ?? false) && (s.Color?.Equals(item.Color) ?? false));
                if (orig == null) continue;
                // Math.Round uses round-half-to-even by default, so 1.125 becomes 1.12.
                orig.OriginalPrice = Math.Round(item.OriginalPrice,2);
            }
            Cursor = Cursors.Default;
            this.Enabled = true;
            // One SaveChanges call writes every price set in the loop.
            this.db.SaveChanges();
            this.LoadGrid();


        }
    }
}
