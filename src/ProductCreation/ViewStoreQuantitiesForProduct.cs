using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Linq;

namespace HeadOffice2_5.ProductCreation
{
    // Each store's quantities of one product, or of every product of one style (sku), in a window
    // that stays open beside the screen that opened it.
    public partial class ViewStoreQuantitiesForProduct : XtraForm
    {
        public ViewStoreQuantitiesForProduct(long productId)
        {
            InitializeComponent();
            LoadQuantities(viewInvStoreQtyDataRow.ProductIdEntityColumn, productId);
        }

        public ViewStoreQuantitiesForProduct(string sku)
        {
            InitializeComponent();
            Text = "Store Quantities: " + sku;
            LoadQuantities(viewInvStoreQtyDataRow.SkuEntityColumn, sku);
        }

        private void LoadQuantities(EntityColumn column, object value)
        {
            var g = GlobalPM.Instance;
            RdbQuery q = new RdbQuery(typeof(viewInvStoreQty));
            q.AddClause(column, EntityQueryOp.EQ, value);
            q.AddClause(viewInvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, g.CompanyCode);
            bsQuantities.DataSource = g.PersistenceManager.GetEntities<viewInvStoreQty>(q, g.GetQueryStrategy())
                .OrderBy(r => r.StoreName).ThenBy(r => r.SkuExtended).ToList();
        }
    }
}
