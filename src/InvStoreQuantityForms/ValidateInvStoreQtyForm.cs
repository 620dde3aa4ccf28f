/*
 * Recomputes the audit chain in memory when the form opens, editing the passed audit entities in
 * place and showing them in the grid beside the store's on-hand figure. Save reloads the stored
 * quantity row by id and sends the changed audits and that row in one SaveChanges call. Cancel
 * undoes the in-memory edits with RejectChanges.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.InvStoreQuantityForms
{
    /// <summary>
    /// Walks a store quantity's audits in date order from the first one's initial quantity, so that
    /// each audit starts where the one before ended; Save writes the corrected audits and sets the
    /// store quantity to the last result.
    /// </summary>
    public partial class ValidateInvStoreQtyForm : XtraForm
    {
        private readonly viewInvStoreQty _storeQty;
        private readonly EntityList<InvStoreQtyAudit> _audits;

        public ValidateInvStoreQtyForm(viewInvStoreQty storeQty, EntityList<InvStoreQtyAudit> audits)
        {
            InitializeComponent();
            _storeQty = storeQty;
            _audits = audits;
            // Sorting by CreateDate then Id keeps the order fixed even when two audits share a
            // date, and Save sorts the same way, so both agree on which audit is last. An empty
            // list makes First throw, so at least one audit is needed.
            var ordered = audits.OrderBy(a => a.CreateDate).ThenBy(a => a.Id).ToList();
            int running = ordered.First().InitialQty;
            foreach (var audit in ordered)
            {
                audit.InitialQty = running;
                // Increment adds QuantityChanged and otherwise subtracts it: from 10, an increment
                // of 5 gives 15, then a decrement of 3 gives 12.
                running += audit.Increment ? audit.QuantityChanged : -audit.QuantityChanged;
                audit.ResultingQty = running;
            }
            gcAudits.DataSource = ordered;
            lblResult.Text = $"{storeQty.SkuExtended} at {storeQty.StoreName}: on hand {storeQty.StoreQuantity}, audits give {running}.";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var entities = new EntityList<Entity>();
                // Only audits in the Modified row state are sent to the save.
                entities.AddRange(_audits.Where(a => a.RowState == System.Data.DataRowState.Modified));
                RdbQuery query = new RdbQuery(typeof(InvStoreQty));
                query.AddClause(InvStoreQtyDataRow.IdEntityColumn, EntityQueryOp.EQ, _storeQty.Id);
                var storeQty = GlobalPM.Instance.PersistenceManager.GetEntity<InvStoreQty>(query, GlobalPM.Instance.GetQueryStrategy());
                // If no stored row has that id, only the audits are saved.
                if (!storeQty.IsNullEntity)
                {
                    storeQty.StoreQuantity = _audits.OrderBy(a => a.CreateDate).ThenBy(a => a.Id).Last().ResultingQty;
                    entities.Add(storeQty);
                }
                GlobalPM.Instance.PersistenceManager.SaveChanges(entities);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            foreach (var audit in _audits) audit.RejectChanges();
        }
    }
}
