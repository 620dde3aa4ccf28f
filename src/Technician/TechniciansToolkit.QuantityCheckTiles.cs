/*
 * Tile handlers for the toolkit's queue stress test and its inventory quantity checks. The stress
 * test runs two background workers. Each completion handler stops its timer and sets a done flag,
 * and results appear only once both flags are set, whichever worker finishes first. The
 * allocated-quantity tiles pick an inventory group in a dialog and copy its id and store name into
 * shared fields. They then hand the work to a background worker, checked for busy first, that
 * reports through progressPanel1. The receiving-audit check and the RPC test run directly on the
 * UI thread.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.RpcClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        private void tileQueueStressTest_ItemClick(object sender, TileItemEventArgs e) => QueueStressTest();

        /// <summary>
        /// Runs on the UI thread once the first worker ends, whether it succeeded or not.
        /// </summary>
        private void _bgwQueueStressTest1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _timerQueueStressTest1.Stop();
            _queueStressTest1Done = true;
            QueueStressTestFinished();
        }

        /// <summary>
        /// Pages through active product-catalog rows through the queue, 5000 at a time, and adds
        /// each page's row count to _queueTest2Count. A failure is logged and its message kept in
        /// _queueTest2Ex instead of reaching e.Error.
        /// </summary>
        private void _bgwQueueStressTest2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RdbQuery queryActive = new RdbQuery(typeof(viewProductCatalog));
                queryActive.AddClause(viewProductCatalogDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                int totalItem = 5000;
                PagedRdbQuery pagedQueryActive = new PagedRdbQuery(queryActive) { PageSize = totalItem, PagesShouldOverlap = false };
                EntityList<viewProductCatalog> activeData;
                do
                {
                    activeData = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager, pagedQueryActive, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A null page counts as zero rows.
                    _queueTest2Count += activeData?.Count ?? 0;
                    pagedQueryActive.NextPage();
                }
                while (!pagedQueryActive.IsLastPage && activeData?.Count >= totalItem);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _queueTest2Ex = ex.Message;
            }
        }

        private void _bgwQueueStressTest2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _timerQueueStressTest2.Stop();
            _queueStressTest2Done = true;
            QueueStressTestFinished();
        }

        /// <summary>
        /// Both completion handlers call this gate. The first one to finish returns early, and the
        /// second hides the panel and shows the results.
        /// </summary>
        private void QueueStressTestFinished()
        {
            if (!_queueStressTest1Done || !_queueStressTest2Done) return;
            progressPanel1.Hide();
            QueueStressTestResults();
        }

        private void tileVerifyQtyAuditsAllocated_ItemClick(object sender, TileItemEventArgs e)
        {
            using (InvGroupSelection frm = new InvGroupSelection())
            {
                // The handler quits if the dialog is cancelled, no group is chosen, or the worker
                // is still running. The busy check matters because a BackgroundWorker throws if
                // started while already busy.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK || frm.InvGroupId <= 0 || bgwVerifyQtyAuditsAllocated.IsBusy) return;
                // The values are copied out before the dialog is disposed, so the worker and the
                // completion message can still read them.
                _selectedInvGroupId = frm.InvGroupId;
                _storeName = frm.StoreName;
            }
            progressPanel1.Description = "Fetching Quantities...";
            progressPanel1.Show();
            bgwVerifyQtyAuditsAllocated.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the shared _selectedInvGroupId at the moment it starts, whereas the
        /// allocated-sales-order worker receives the id as its argument.
        /// </summary>
        private void bgwVerifyQtyAuditsAllocated_DoWork(object sender, DoWorkEventArgs e) => VerifyInvStoreQty_All_AllocatedSo(_selectedInvGroupId);

        /// <summary>
        /// Formatting the UserState this way turns a null state into an empty description.
        /// </summary>
        private void bgwVerifyQtyAuditsAllocated_ProgressChanged(object sender, ProgressChangedEventArgs e) => progressPanel1.Description = string.Format("{0}", e.UserState);

        private void bgwVerifyQtyAuditsAllocated_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) => progressPanel1.Hide();

        private void tileVerifyCurrentAllocatedSoQty_ItemClick(object sender, TileItemEventArgs e)
        {
            using (InvGroupSelection frm = new InvGroupSelection())
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.InvGroupId <= 0 || bgwVerifyCurrentAllocatedSoQty.IsBusy) return;
                _selectedInvGroupId = frm.InvGroupId;
                _storeName = frm.StoreName;
            }
            progressPanel1.Description = "Fetching Open Sales Orders...";
            progressPanel1.Show();
            bgwVerifyCurrentAllocatedSoQty.RunWorkerAsync(_selectedInvGroupId);
        }

        /// <summary>
        /// Rebuilds each product's expected allocated quantity and compares it with the group's
        /// stored rows. Orders count if they are sales orders in the group, not voided, and have no
        /// EndDate. Their non-returned detail quantities are summed per product. Every InvStoreQty
        /// row whose stored allocation differs is returned with its expected value.
        /// </summary>
        private void bgwVerifyCurrentAllocatedSoQty_DoWork(object sender, DoWorkEventArgs e)
        {
            long invGroupId = (long)e.Argument;
            var orders = new RdbQuery(typeof(Transaction));
            orders.AddClause(TransactionDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            orders.AddClause(TransactionDataRow.TransactionTypeIdEntityColumn, EntityQueryOp.EQ, (long)RT2_5.Models.Enums.TranactionTypes.SalesOrder);
            orders.AddClause(TransactionDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            // The EndDate filter runs in memory after all non-voided sales orders for the group
            // have been fetched.
            var openIds = GlobalPM.Instance.GetEntities<Transaction>(orders).Where(t => t.EndDate == null).Select(t => t.Id).ToList();
            bgwVerifyCurrentAllocatedSoQty.ReportProgress(0, $"{openIds.Count} open sales orders");
            var allocated = new Dictionary<long, decimal>();
            // With no open orders, the detail query is skipped and the empty map makes every row's
            // expected allocation zero.
            if (openIds.Count > 0)
            {
                var details = new RdbQuery(typeof(TransactionDetail));
                details.AddClause(TransactionDetailDataRow.TransactionIdEntityColumn, EntityQueryOp.In, openIds);
                allocated = GlobalPM.Instance.GetEntities<TransactionDetail>(details).Where(d => !d.IsReturned)
                    .GroupBy(d => d.ProductId).ToDictionary(g => g.Key, g => g.Sum(d => d.Quantity));
            }
            bgwVerifyCurrentAllocatedSoQty.ReportProgress(0, "Comparing Store Qty Records");
            var storeQtys = new RdbQuery(typeof(InvStoreQty));
            storeQtys.AddClause(InvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            // Products with no open order lines expect 0. UOM rows compare the decimal exactly,
            // while other rows compare the int field with the sum truncated toward zero. For
            // example, a sum of 3.75 expects 3, so a stored 4 is listed and a stored 3 is not.
            // Products with no InvStoreQty row are never checked.
            e.Result = GlobalPM.Instance.GetEntities<InvStoreQty>(storeQtys)
                .Select(q => (Qty: q, Allocated: allocated.TryGetValue(q.ProductId, out var a) ? a : 0m))
                .Where(x => x.Qty.IsUOM ? x.Qty.UOMAllocatedForSOQty != x.Allocated : x.Qty.AllocatedSalesOrderQty != (int)Math.Truncate(x.Allocated))
                .ToList();
        }

        private void bgwVerifyCurrentAllocatedSoQty_ProgressChanged(object sender, ProgressChangedEventArgs e) => progressPanel1.Description = string.Format("{0}", e.UserState);

        private void bgwVerifyCurrentAllocatedSoQty_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden first, so the panel closes on the error, empty and declined paths too.
            progressPanel1.Hide();
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                return;
            }
            // Casting back to this type works because DoWork built a list of tuples with these
            // element types. Element names play no part in the cast.
            var changes = (List<(InvStoreQty Qty, decimal Allocated)>)e.Result;
            if (changes.Count == 0)
            {
                XtraMessageBox.Show("No Qty Records Needed To Be Updated");
                return;
            }
            if (XtraMessageBox.Show($"{changes.Count} allocated sales order quantities at {_storeName} differ from the open sales orders. Correct them?", "Save?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Each row is written by the same rule the comparison used, so running the check again
            // finds these rows equal.
            foreach (var (qty, allocatedQty) in changes)
            {
                if (qty.IsUOM) qty.UOMAllocatedForSOQty = allocatedQty;
                else qty.AllocatedSalesOrderQty = (int)Math.Truncate(allocatedQty);
            }
            GlobalPM.Instance.PersistenceManager.SaveChanges();
            XtraMessageBox.Show("Save Successful");
        }

        /// <summary>
        /// Runs on the UI thread with no progress panel. For each (receiving, product) pair, it
        /// compares the total received with the sum of QuantityChanged in the stock audits tied to
        /// that receiving. Only receivings in the chosen group are checked, from the start of this
        /// year and not reversed.
        /// </summary>
        private void tileVerifyReceivingQtyAudits_ItemClick(object sender, TileItemEventArgs e)
        {
            long invGroupId;
            using (InvGroupSelection frm = new InvGroupSelection())
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.InvGroupId <= 0) return;
                invGroupId = frm.InvGroupId;
            }
            var receivings = new RdbQuery(typeof(Receiving));
            receivings.AddClause(ReceivingDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            // Midnight on 1 January of the current local year.
            receivings.AddClause(ReceivingDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.GE, new DateTime(DateTime.Today.Year, 1, 1));
            receivings.AddClause(ReceivingDataRow.IsReversedEntityColumn, EntityQueryOp.EQ, false);
            var receivingIds = GlobalPM.Instance.GetEntities<Receiving>(receivings).Select(r => r.Id).ToList();
            var mismatches = new List<string>();
            if (receivingIds.Count > 0)
            {
                var details = new RdbQuery(typeof(ReceivingDetail));
                details.AddClause(ReceivingDetailDataRow.ReceivingIdEntityColumn, EntityQueryOp.In, receivingIds);
                var audits = new RdbQuery(typeof(InvStoreQtyAudit));
                audits.AddClause(InvStoreQtyAuditDataRow.ReceivingIdEntityColumn, EntityQueryOp.In, receivingIds);
                // Audits are keyed by (ReceivingId or 0, ProductId) so the key has the same shape
                // as the receiving-detail grouping below.
                var audited = GlobalPM.Instance.GetEntities<InvStoreQtyAudit>(audits)
                    .GroupBy(a => (a.ReceivingId ?? 0, a.ProductId)).ToDictionary(g => g.Key, g => g.Sum(a => a.QuantityChanged));
                // Only products that appear on receiving details are checked, so audit rows for
                // products never received are not reported. For example, two lines of 10 and 5 for
                // one product total 15, and an audit total of 10 is listed as received 15, audited
                // 10.
                foreach (var received in GlobalPM.Instance.GetEntities<ReceivingDetail>(details).GroupBy(d => (d.ReceivingId, d.ProductId)))
                {
                    decimal quantity = received.Sum(d => d.Quantity);
                    decimal auditQuantity = audited.TryGetValue(received.Key, out var q) ? q : 0m;
                    if (quantity != auditQuantity) mismatches.Add($"ReceivingId {received.Key.ReceivingId}, ProductId {received.Key.ProductId}: received {quantity}, audited {auditQuantity}");
                }
            }
            // Every mismatch is written to the trace log, while the message box lists only the
            // first 20.
            LoggingService.Instance.LogTrace("Verify Receiving Qty Audits" + Environment.NewLine + string.Join(Environment.NewLine, mismatches), GlobalPM.Instance.LoggingLevel);
            XtraMessageBox.Show(mismatches.Count == 0 ? $"All {receivingIds.Count} receivings this year match their quantity audits."
                : $"{mismatches.Count} received quantities differ from their audits:{Environment.NewLine}{string.Join(Environment.NewLine, mismatches.Take(20))}");
        }

        private void tileRpcTest_ItemClick(object sender, TileItemEventArgs e)
        {
            // Reports the row count on success, or the exception message on failure.
            RPCResult result = ProductRPC.CheckPrimaryVendorCost_RPC(GlobalPM.Instance.PersistenceManager);
            XtraMessageBox.Show(result.Succeeded ? $"RPC succeeded: {result.ResultCount} rows." : $"RPC failed: {result.RPCException.Message}");
        }
    }
}
