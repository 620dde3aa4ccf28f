/*
 * Searches stored product images whose name or address contains the typed text and keeps only
 * those whose product belongs to the current company code. It lists one row per distinct address.
 * OK copies the focused row's ImageUrl and S3Key into the public properties for the caller to
 * read.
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
    // Finds an image already stored for one of the company's products, by a part of its name or
    // address, so that another product can show the same picture.
    public partial class LookupExistingImages : XtraForm
    {
        public LookupExistingImages()
        {
            InitializeComponent();
        }

        public string ImageUrl { get; private set; }
        public string S3Key { get; private set; }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            var g = GlobalPM.Instance;
            // Wrapping the text in % makes a contains match, and an empty or whitespace-only box
            // gives %%, which matches any text.
            string like = "%" + (txtSearch.Text?.Trim() ?? string.Empty) + "%";
            RdbQuery q = new RdbQuery(typeof(ProductImage));
            q.AddClause(ProductImageDataRow.NameEntityColumn, EntityQueryOp.Like, like);
            q.AddClause(ProductImageDataRow.ImageUrlEntityColumn, EntityQueryOp.Like, like);
            // Joins the two clauses with Or, so a match on either the name or the address is
            // enough.
            q.AddOperator(EntityBooleanOp.Or);
            var images = g.PersistenceManager.GetEntities<ProductImage>(q, g.GetQueryStrategy()).Where(i => !string.IsNullOrEmpty(i.ImageUrl)).ToList();
            var productIds = images.Select(i => i.ProductId).Distinct().ToList();
            // With no product ids the company check is skipped and the set stays empty, so nothing
            // is listed.
            var companyProducts = productIds.Count == 0 ? new HashSet<long>() : new HashSet<long>(
                g.PersistenceManager.GetEntities<Product>(CompanyProducts(productIds), g.GetQueryStrategy()).Select(p => p.Id));
            // Images that share one address collapse to the first one found, so the same picture
            // shows only once.
            bsImages.DataSource = images.Where(i => companyProducts.Contains(i.ProductId)).GroupBy(i => i.ImageUrl).Select(i => i.First()).OrderBy(i => i.Name).ToList();
        }

        private static RdbQuery CompanyProducts(List<long> productIds)
        {
            RdbQuery q = new RdbQuery(typeof(Product));
            q.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, productIds);
            q.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            return q;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!(gvImages.GetFocusedRow() is ProductImage image))
            {
                XtraMessageBox.Show("Pick an image.");
                return;
            }
            ImageUrl = image.ImageUrl;
            S3Key = image.S3Key;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
