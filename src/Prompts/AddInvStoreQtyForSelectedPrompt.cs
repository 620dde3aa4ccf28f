/*
 * Offers the current company's inventory groups that have no InvStoreQty row for the given
 * product, and returns the ones the user picks. The Load handler runs two queries: it gathers the
 * group ids that already have a row for the product, then fetches the company's groups, drops
 * those ids and sorts the rest by DisplayName. On OK, the selected groups are wrapped in
 * InvGroupViewModel objects, which the caller reads once DialogResult is OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Lists the company's stores that hold no quantity row for the product yet; SelectedInvGroups
    /// gives the ones picked.
    /// </summary>
    public partial class AddInvStoreQtyForSelectedPrompt : XtraForm
    {
        private readonly long _productId;

        public AddInvStoreQtyForSelectedPrompt(long productId)
        {
            InitializeComponent();
            _productId = productId;
        }

        public List<InvGroupViewModel> SelectedInvGroups { get; private set; }

        private void AddInvStoreQtyForSelectedPrompt_Load(object sender, EventArgs e)
        {
            try
            {
                RdbQuery qtyQuery = new RdbQuery(typeof(InvStoreQty));
                qtyQuery.AddClause(InvStoreQtyDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, _productId);
                // Example: if groups 1, 2 and 3 belong to the company and only 2 has a row, the
                // list shows 1 and 3.
                var existing = GlobalPM.Instance.PersistenceManager.GetEntities<InvStoreQty>(qtyQuery, GlobalPM.Instance.GetQueryStrategy())
                    .Select(i => i.InvGroupId).ToList();
                RdbQuery query = new RdbQuery(typeof(InvGroup));
                query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                listStores.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<InvGroup>(query, GlobalPM.Instance.GetQueryStrategy())
                    .Where(i => !existing.Contains(i.Id)).OrderBy(i => i.DisplayName).ToList();
            }
            catch (Exception ex)
            {
                // If either query fails, the error is logged and shown, and the list is left
                // unbound.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The cast relies on the list being bound to InvGroup entities in the Load handler.
            SelectedInvGroups = listStores.SelectedItems.Cast<InvGroup>()
                .Select(i => new InvGroupViewModel(i, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)).ToList();
            // An empty selection keeps the dialog open and leaves SelectedInvGroups as an empty
            // list, not null.
            if (SelectedInvGroups.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one store.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
