/*
 * Holds technician tools on the toolkit form. The main tool rebuilds a chain of sales-order
 * allocation audits for each store quantity record in one inventory group. It then resets the
 * record's allocated sales-order quantity to the chain's final value, logs the changes to a dated
 * file and saves only if the user confirms. Inside a persistence checkpoint, it reports progress
 * through a background worker. Smaller tools default zero product multipliers to one through raw
 * SQL and time a paged fetch of the product catalog on two background workers, storing timings,
 * counts and exception text in form fields.
 */
using CsvHelper;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Services;
using Newtonsoft.Json;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Enums;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using RT_Shopify_Integration;
using DevExpress.XtraWaitForm;
using System.Net.Http.Headers;
using Amazon.Runtime.Internal.Util;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Repository;
using System.IO.Compression;
using DevExpress.Utils;
using System.Windows.Input;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        #region Communications Events / Methods        
        /// <summary>
        /// Loads the group's store quantity records and this year's sales-order audits, then fixes
        /// each record's audit chain and allocated quantity in memory and collects every changed
        /// entity for one save. The returned result only carries an exception, when one is caught.
        /// Every other outcome is shown to the user in a message box.
        /// </summary>
        public MethodResult<IdeaBlade.Persistence.Entity> VerifyInvStoreQty_All_AllocatedSo(Int64 invGroupId)
        {
            // The result is never given an entity here, so callers can only inspect its Exception.
            MethodResult<IdeaBlade.Persistence.Entity> result = new MethodResult<IdeaBlade.Persistence.Entity>();
            GlobalPM gpm = GlobalPM.Instance;
            // Collects modified audits and quantity records so that one save call can persist them
            // together.
            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> updateEntities = new EntityList<IdeaBlade.Persistence.Entity>();

            // The checkpoint lets the user's "No" answer, or any exception, roll back the
            // in-memory edits made below.
            gpm.BeginCheckpoint();

            try
            {
                EntityList<InvStoreQty> invQtys = new EntityList<InvStoreQty>();
                Dictionary<long, List<InvStoreQtyAudit>> qtyAudits = new Dictionary<long, List<InvStoreQtyAudit>>();
                Dictionary<long, bool> isUoms = new Dictionary<long, bool>();

                bgwVerifyQtyAuditsAllocated.ReportProgress(0, "Retrieving Store Qty Records");
                using (InvStoreQtyService invStoreQtyService = new InvStoreQtyService())
                {
                    InvStoreQtySearchDTO searchDto = new InvStoreQtySearchDTO(gpm.CompanyCode, 0, invGroupId);
                    // The quantity search passes the company code, zero and the inventory group
                    // id, and its results are the records matched against audits by Id below.
                    invQtys = invStoreQtyService.SearchBy(gpm.PersistenceManager, searchDto, EntityServices.Services.LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }
                bgwVerifyQtyAuditsAllocated.ReportProgress(0, "Retrieving Store Qty Audits");
                using (InvStoreQtyAuditService invStoreQtyAuditService = new InvStoreQtyAuditService())
                {
                    // The filter keeps only sales-order audits created on or after January 1 of
                    // the current year, so the rebuild never looks at earlier history.
                    InvStoreQtyAuditSearchDTO qtyAuditSearchDto = new InvStoreQtyAuditSearchDTO(invGroupId, 0)
                    {
                        QuantityType = QuantityTypeEnums.SALES_ORDER.ToString(),
                        QtyTypeId = (long)QuantityTypeEnums.SALES_ORDER,
                        CreateDate_GE = new DateTime(DateTime.Today.Year, 1, 1)
                    };
                    EntityList<InvStoreQtyAudit> invStoreQtyAudits = invStoreQtyAuditService.SearchBy(gpm.PersistenceManager, qtyAuditSearchDto, EntityServices.Services.LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    //for quick and easy matching.
                    qtyAudits = invStoreQtyAudits.GroupBy(g => g.InvStoreQtyId).ToDictionary(x => x.Key, y => y.OrderBy(o => o.CreateDate).ToList());
                }
                // Maps each product to whether its quantities are kept in units of measure, taking
                // the flag from the first quantity record found for that product.
                isUoms = invQtys.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault().IsUOM);

                int count = 0;
                // The total counts distinct quantity record ids that have audits, not individual
                // audits, so progress advances once per record.
                int total = qtyAudits.Count;
                List<string> changes = new List<string>();
                foreach (var qtyAudit in qtyAudits)
                {
                    count++;
                    bgwVerifyQtyAuditsAllocated.ReportProgress(0, string.Format("Process Qty Record {0} of {1}", count, total));

                    long invStoreQtyId = qtyAudit.Key;
                    // The dictionary values are already sorted by CreateDate, and this repeats the
                    // sort so that index 0 is the oldest audit and the last index is the newest.
                    List<InvStoreQtyAudit> qtyAuditItems = qtyAudit.Value.OrderBy(o => o.CreateDate).ToList();

                    // Audits whose quantity record is not among the group's loaded records are
                    // skipped entirely.
                    InvStoreQty qtyRecord = invQtys.FirstOrDefault(f => f.Id.Equals(invStoreQtyId));

                    if (qtyRecord != null && !qtyRecord.IsNullEntity)
                    {
                        // If the product is missing from the map, isUom keeps its default of false
                        // and base quantities are used.
                        isUoms.TryGetValue(qtyRecord.ProductId, out bool isUom);

                        // These running totals carry each audit's resulting quantity forward as
                        // the initial quantity of the next one, one for base units and one for
                        // units of measure.
                        int lastActiveValue = 0;
                        decimal lastActiveUomValue = 0;
                        bool newestStart = true;

                        InvStoreQtyAudit lastAuditWithoutTransaction = null;
                        List<InvStoreQtyAudit> processAudits = new List<InvStoreQtyAudit>();
                        // A record with a single audit never gets an anchor, so nothing is rebuilt
                        // for it.
                        if (qtyAuditItems.Count > 1)
                        {
                            // Walks from the newest audit backwards and collects every audit it
                            // visits until it finds an anchor.
                            for (int i = qtyAuditItems.Count - 1; i >= 0; i--)
                            {
                                InvStoreQtyAudit audit = qtyAuditItems[i];
                                processAudits.Add(audit);

                                //first running start.
                                if (newestStart)
                                {
                                    newestStart = false;

                                    //first reverse means its most recent, and is the end point.
                                    if (!audit.TransactionId.HasValue && !audit.ReceivingId.HasValue && !audit.POId.HasValue && !audit.TransferId.HasValue && !audit.WorkOrderId.HasValue)
                                    {
                                        break;
                                    }
                                }

                                //subsequent reverse running check to Get Mergable Values.
                                else
                                {
                                    // Each older audit visited becomes the candidate anchor. The
                                    // walk ends at the first unlinked audit, or else at the oldest
                                    // audit, so the anchor is always the last audit collected.
                                    lastAuditWithoutTransaction = audit;
                                    if (!audit.TransactionId.HasValue && !audit.ReceivingId.HasValue && !audit.POId.HasValue && !audit.TransferId.HasValue && !audit.WorkOrderId.HasValue)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        // An anchor exists only when the newest audit was linked to a document and
                        // at least two audits were visited.
                        if (lastAuditWithoutTransaction != null && !lastAuditWithoutTransaction.IsNullEntity)
                        {
                            newestStart = true;
                            //revert to collection of processables.
                            processAudits.Reverse();
                            foreach (InvStoreQtyAudit invStoreQtyAudit in processAudits)
                            {
                                if (newestStart)
                                {
                                    // The anchor's values are first moved into the unit field that
                                    // matches the product. For example, a UOM product whose anchor
                                    // has QuantityChanged 4 and UOMQtyChanged 0 ends up with
                                    // UOMQtyChanged 4 and QuantityChanged 0, and the initial and
                                    // resulting fields move the same way.
                                    if (isUom)
                                    {
                                        if (invStoreQtyAudit.QuantityChanged > 0 && invStoreQtyAudit.UOMQtyChanged == 0)
                                        {
                                            invStoreQtyAudit.UOMQtyChanged = invStoreQtyAudit.QuantityChanged;
                                            invStoreQtyAudit.QuantityChanged = 0;

                                            invStoreQtyAudit.UOMInitialQty = invStoreQtyAudit.InitialQty;
                                            invStoreQtyAudit.InitialQty = 0;

                                            invStoreQtyAudit.UOMResultingQTY = invStoreQtyAudit.ResultingQty;
                                            invStoreQtyAudit.ResultingQty = 0;
                                        }
                                    }
                                    else
                                    {
                                        if (invStoreQtyAudit.QuantityChanged == 0 && invStoreQtyAudit.UOMQtyChanged > 0)
                                        {
                                            // The int casts drop any fraction, so a UOM resulting
                                            // quantity of 2.5 becomes a base ResultingQty of 2.
                                            invStoreQtyAudit.QuantityChanged = (int)invStoreQtyAudit.UOMQtyChanged;
                                            invStoreQtyAudit.UOMQtyChanged = 0;

                                            invStoreQtyAudit.InitialQty = (int)invStoreQtyAudit.UOMInitialQty;
                                            invStoreQtyAudit.UOMInitialQty = 0;

                                            invStoreQtyAudit.ResultingQty = (int)invStoreQtyAudit.UOMResultingQTY;
                                            invStoreQtyAudit.UOMResultingQTY = 0;
                                        }
                                    }

                                    //header iteration, set initial checking values
                                    newestStart = false;
                                    // The anchor is trusted as stored, and its resulting
                                    // quantities seed the running totals for every later audit.
                                    lastActiveValue = invStoreQtyAudit.ResultingQty;
                                    lastActiveUomValue = invStoreQtyAudit.UOMResultingQTY;
                                }
                                //make the necessary updates IG the header matched.
                                else if (isUom)
                                {
                                    //update with UOM vals instead.
                                    if (invStoreQtyAudit.QuantityChanged > 0 && invStoreQtyAudit.UOMQtyChanged == 0)
                                    {
                                        invStoreQtyAudit.UOMQtyChanged = invStoreQtyAudit.QuantityChanged;
                                        invStoreQtyAudit.QuantityChanged = 0;

                                        invStoreQtyAudit.UOMInitialQty = invStoreQtyAudit.InitialQty;
                                        invStoreQtyAudit.InitialQty = 0;

                                        invStoreQtyAudit.UOMResultingQTY = invStoreQtyAudit.ResultingQty;
                                        invStoreQtyAudit.ResultingQty = 0;
                                    }

                                    //if the objects initial UOM Value equals the Item matched UOM Value, don't update the initial QTY, but update the Resulting Qty If Needed.
                                    if (invStoreQtyAudit.UOMInitialQty != lastActiveUomValue)
                                    {
                                        invStoreQtyAudit.UOMInitialQty = lastActiveUomValue;

                                        if (invStoreQtyAudit.Increment == true)
                                        {
                                            lastActiveUomValue = invStoreQtyAudit.UOMInitialQty + invStoreQtyAudit.UOMQtyChanged;
                                        }
                                        else
                                        {
                                            lastActiveUomValue = invStoreQtyAudit.UOMInitialQty - invStoreQtyAudit.UOMQtyChanged;
                                        }

                                        invStoreQtyAudit.UOMResultingQTY = lastActiveUomValue;
                                    }
                                    else
                                    {
                                        lastActiveUomValue = invStoreQtyAudit.UOMResultingQTY;
                                    }
                                }
                                else
                                {
                                    //update with the Base Qty Vals.
                                    if (invStoreQtyAudit.QuantityChanged == 0 && invStoreQtyAudit.UOMQtyChanged > 0)
                                    {
                                        invStoreQtyAudit.QuantityChanged = (int)invStoreQtyAudit.UOMQtyChanged;
                                        invStoreQtyAudit.UOMQtyChanged = 0;

                                        invStoreQtyAudit.InitialQty = (int)invStoreQtyAudit.UOMInitialQty;
                                        invStoreQtyAudit.UOMInitialQty = 0;

                                        invStoreQtyAudit.ResultingQty = (int)invStoreQtyAudit.UOMResultingQTY;
                                        invStoreQtyAudit.UOMResultingQTY = 0;
                                    }


                                    // The base-unit replay works like the UOM branch. For example,
                                    // with a running value of 13, an audit with initial 13, change
                                    // 5 and Increment false already matches, so the running value
                                    // becomes that audit's stored ResultingQty.
                                    if (invStoreQtyAudit.InitialQty != lastActiveValue)
                                    {
                                        invStoreQtyAudit.InitialQty = lastActiveValue;

                                        if (invStoreQtyAudit.Increment)
                                        {
                                            lastActiveValue = invStoreQtyAudit.InitialQty + invStoreQtyAudit.QuantityChanged;
                                        }
                                        else
                                        {
                                            lastActiveValue = invStoreQtyAudit.InitialQty - invStoreQtyAudit.QuantityChanged;
                                        }

                                        invStoreQtyAudit.ResultingQty = lastActiveValue;
                                    }
                                    else
                                    {
                                        lastActiveValue = invStoreQtyAudit.ResultingQty;
                                    }
                                }

                                // Only audits that the normalising or replay steps actually
                                // changed are queued. The Contains check keeps each entity from
                                // being added twice.
                                if (updateEntities.Contains(invStoreQtyAudit) == false)
                                {
                                    if (invStoreQtyAudit.RowState == DataRowState.Modified)
                                    {
                                        updateEntities.Add(invStoreQtyAudit);
                                    }
                                }
                            }

                            //Now, lets verify the Store Qty's Numbers.
                            decimal oldQuantity = isUom ? qtyRecord.UOMAllocatedForSOQty : qtyRecord.AllocatedSalesOrderQty;

                            // The final running total becomes the record's allocated sales-order
                            // quantity. The field for the other unit is zeroed, and this happens
                            // only when the value differs.
                            if (isUom)
                            {
                                if (qtyRecord.UOMAllocatedForSOQty != lastActiveUomValue)
                                {
                                    qtyRecord.UOMAllocatedForSOQty = lastActiveUomValue;
                                    qtyRecord.AllocatedSalesOrderQty = 0;
                                }
                            }
                            else
                            {
                                if (qtyRecord.AllocatedSalesOrderQty != lastActiveValue)
                                {
                                    qtyRecord.AllocatedSalesOrderQty = lastActiveValue;
                                    qtyRecord.UOMAllocatedForSOQty = 0;
                                }
                            }

                            //lastly, we can modify the InvoreQtys and add them to the update entities collection.
                            if (qtyRecord.RowState == DataRowState.Modified)
                            {
                                //Get change log content.
                                decimal newQuantity = isUom ? qtyRecord.UOMAllocatedForSOQty : qtyRecord.AllocatedSalesOrderQty;
                                // Each change line pairs the record's SkuExtended with its old and
                                // new allocated quantity.
                                changes.Add(string.Format("SkuExtended: {0}, Old Qty: {1}, New Qty: {2}", qtyRecord.SkuExtended, oldQuantity, newQuantity));

                                //add it to the collection.
                                if (!updateEntities.Contains(qtyRecord))
                                {
                                    updateEntities.Add(qtyRecord);
                                }
                            }

                        }
                    }
                }

                //save;
                bgwVerifyQtyAuditsAllocated.ReportProgress(0, "Saving Changes");
                // The list can hold changed audits even when no quantity record changed, in which
                // case the prompt below reports zero records but still offers to save the audits.
                if (updateEntities.Count > 0)
                {
                    // The change log goes to a folder under the common application data directory,
                    // and the file is named after the selected store and today's date.
                    string logFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix", "HeadOffice2_5");
                    string logFileName = string.Format("Qty Audit Verify - {0} - {1}.txt", _storeName, DateTime.Today.ToString("yyyy-MM-dd"));

                    string changeLogContent = string.Format("Product Store Qty Records Updated: {0}{1}SkuExtendeds:", changes.Count, Environment.NewLine);
                    // The first file write passes true and each later per-SKU write passes false,
                    // and all of them append to the same dated file.
                    EntityServices.Services.LoggingService.Instance.RecordStatToFile(logFolder, logFileName, string.Format("Product Store Qty Records Updated: {0}", changes.Count), true);

                    foreach (string skuChange in changes)
                    {
                        // The same lines are also gathered into one string, which is sent to the
                        // trace log once the loop ends.
                        changeLogContent += string.Format("{0}{1}", Environment.NewLine, skuChange);
                        EntityServices.Services.LoggingService.Instance.RecordStatToFile(logFolder, logFileName, string.Format("{0}", skuChange), false);
                    }

                    EntityServices.Services.LoggingService.Instance.LogTrace(changeLogContent, GlobalPM.Instance.LoggingLevel);
                    string promptMessage = string.Format("{0} Quantity Records Updated. Save Changes?", changes.Count);


                    // Nothing is saved unless the user answers Yes. A No answer rolls back the
                    // checkpoint, which discards every in-memory edit made above.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(promptMessage, "Save?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SaveResultWrapper saveResult = gpm.SaveEntitesSafely(updateEntities, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // The null-conditional checks let a missing wrapper or missing inner
                        // result fall through to the exception message or the generic failure
                        // message instead of throwing.
                        if (saveResult?.SaveResult?.Ok == true)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Save Successful");
                        }
                        else if (saveResult?.SaveResult?.Exception != null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Save Exception: " + saveResult.SaveResult.Exception.Message);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Save Failed");
                        }
                    }
                    else
                    {
                        gpm.RollbackCheckpoint();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Qty Records Needed To Be Updated");
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading, replay or saving rolls back the checkpoint, is
                // logged and is returned in the result rather than rethrown.
                gpm.RollbackCheckpoint();
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                result.Exception = ex;
            }

            return result;
        }
        /// <summary>
        /// Runs on the worker thread and passes the inventory group chosen in the tile click
        /// handler to VerifyInvStoreQty_All.
        /// </summary>
        private void bgwVerifyQtyAudits_DoWork(object sender, DoWorkEventArgs e)
        {
            VerifyInvStoreQty_All(_selectedInvGroupId);
        }
        private void bgwVerifyQtyAudits_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the message each ReportProgress call passes. A null UserState shows as an
            // empty description.
            progressPanel1.Description = string.Format("{0}", e.UserState);
        }
        private void bgwVerifyQtyAudits_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the progress panel when the worker finishes, whether the work ended normally
            // or with an exception.
            progressPanel1.Hide();
        }
        /// <summary>
        /// Lets the user pick an inventory group and then starts the verification worker for that
        /// group.
        /// </summary>
        private void tileVerifyStoreQtyAudits_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The selection is reset first, so cancelling the dialog leaves the id at 0 and
                // nothing runs.
                _selectedInvGroupId = 0;
                _storeName = string.Empty;
                using (InvGroupSelection frm = new InvGroupSelection())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _selectedInvGroupId = frm.InvGroupId;
                        _storeName = frm.StoreName;
                    }
                }
                // The worker starts only after a real group id has been chosen, and the panel is
                // shown beforehand so that progress messages have somewhere to appear.
                if (_selectedInvGroupId > 0)
                {
                    progressPanel1.Description = "Fetching Quantities...";
                    progressPanel1.Show();
                    bgwVerifyQtyAudits.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets every product whose UomBaseQtyMultiplier is 0 to 1 and stamps its ModifyDate. It
        /// then reports how many products with a SkuExtended were affected.
        /// </summary>
        private void DefaultUomQtyBaseMultiplier()
        {
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            try
            {
                string typeName = "DefaultUomBaseQtyMultiplier";
                Type objType = null;
                // The type is built under the given name, and the passthrough query uses it to
                // shape the rows returned by the SQL.
                objType = EntityTools.CreateType(objType, typeName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // The SELECT runs before the UPDATE in the same batch, so the returned rows are
                // the products that still had a zero multiplier before they were changed.
                string sql = @"SELECT p.Id, p.SkuExtended FROM Products AS p WHERE p.UomBaseQtyMultiplier = 0.00 UPDATE Products SET UomBaseQtyMultiplier = 1, ModifyDate = GetDate() WHERE UomBaseQtyMultiplier = 0";
                PassthruRdbQuery query = new PassthruRdbQuery(objType, sql);

                // Only the SELECT's rows come back as entities, and each row carries its Id and
                // SkuExtended in that order.
                IList<DynamicEntity> values = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);

                if (values != null && values.Count > 0)
                {
                    List<string> updatedSkus = new List<string>();
                    string msg = "The following Items were updated:";
                    foreach (DynamicEntity dynamicEntity in values)
                    {
                        ItemArrayUtilities iau = new ItemArrayUtilities(dynamicEntity.ItemArray);
                        // Index 1 is the SkuExtended column of the SELECT, and blank SKUs are left
                        // out of the count.
                        string sku = iau.GetString(1);

                        if (!string.IsNullOrWhiteSpace(sku))
                        {
                            updatedSkus.Add(sku);
                        }
                    }

                    // If the query returns no rows at all, no message is shown.
                    if (updatedSkus.Count > 0)
                    {
                        XtraMessageBox.Show(string.Format("{0} Products Updated.", updatedSkus.Count));
                    }
                    else
                    {
                        XtraMessageBox.Show("No Duplicate Products Found.");
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors are only logged, so the user gets no message when the update or the read
                // fails.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void tileDefaultUomBaseQtyMultiplier_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            DefaultUomQtyBaseMultiplier();
        }
        /// <summary>
        /// Times two catalog fetches that run at the same time on separate background workers. The
        /// tallies are reset first, so each run reports fresh numbers.
        /// </summary>
        private void QueueStressTest()
        {
            _queueStressTest1Done = false;
            _queueStressTest2Done = false;

            _queueTest1Ex = string.Empty;
            _queueTest2Ex = string.Empty;

            // Each worker and its handlers are created only once. Later runs reuse the same
            // worker, so the handlers are never attached twice.
            if (_bgwQueueStressTest1 == null)
            {
                _bgwQueueStressTest1 = new BackgroundWorker();
                _bgwQueueStressTest1.DoWork += new DoWorkEventHandler(_bgwQueueStressTest1_DoWork);
                _bgwQueueStressTest1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgwQueueStressTest1_RunWorkerCompleted);
            }

            if (_bgwQueueStressTest2 == null)
            {
                _bgwQueueStressTest2 = new BackgroundWorker();
                _bgwQueueStressTest2.DoWork += new DoWorkEventHandler(_bgwQueueStressTest2_DoWork);
                _bgwQueueStressTest2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgwQueueStressTest2_RunWorkerCompleted);
            }

            _queueTest1Count = 0;
            _queueTest2Count = 0;

            progressPanel1.Show();
            // Both stopwatches start just before the workers are launched, so each elapsed time
            // also covers the worker's startup.
            _timerQueueStressTest1 = Stopwatch.StartNew();
            _timerQueueStressTest2 = Stopwatch.StartNew();

            _bgwQueueStressTest1.RunWorkerAsync();
            _bgwQueueStressTest2.RunWorkerAsync();
        }
        /// <summary>
        /// Builds one summary of both tests from the stopwatches, the counters and the stored
        /// exception text. An empty exception field means that test caught nothing.
        /// </summary>
        private void QueueStressTestResults()
        {
            string message = "Test Results:" +
                Environment.NewLine + "Test 1 All Products" +
                string.Format("{0}Test 1 Time: {1} milliseconds", Environment.NewLine, _timerQueueStressTest1.Elapsed.TotalMilliseconds) +
                string.Format("{0}Test 1 Count: {1}", Environment.NewLine, _queueTest1Count) +
                Environment.NewLine + "Test 1 Exception: " + _queueTest1Ex +

                Environment.NewLine + Environment.NewLine + "Test 2 All Active Products" +
                string.Format("{0}Test 2 Time: {1} milliseconds", Environment.NewLine, _timerQueueStressTest2.Elapsed.TotalMilliseconds) +
                string.Format("{0}Test 2 Count: {1}", Environment.NewLine, _queueTest2Count) +
                Environment.NewLine + "Test 2 Exception: " + _queueTest2Ex;

            // The elapsed times are read when this method runs, so they reflect the moment it is
            // called unless the stopwatches were stopped earlier.
            XtraMessageBox.Show(message);
        }
        /// <summary>
        /// Pages through the product catalog view in pages of 5000 rows and adds up how many rows
        /// come back.
        /// </summary>
        private void _bgwQueueStressTest1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RdbQuery queryAll = new RdbQuery(typeof(viewProductCatalog));

                int totalItem = 5000;
                PagedRdbQuery pagedQueryAll = new PagedRdbQuery(queryAll);
                pagedQueryAll.PageSize = totalItem;
                // Turning overlap off keeps each page from repeating rows of the previous page, so
                // the running count is not inflated.
                pagedQueryAll.PagesShouldOverlap = false;

                EntityList<viewProductCatalog> allData = new EntityList<viewProductCatalog>();
                // The loop stops when the query reports its last page or a fetch returns fewer
                // than 5000 rows. For example, 12,000 rows would be read as 5000, 5000 and 2000,
                // stopping after the short page. A null fetch adds nothing and also ends the loop,
                // because the null comparison is false.
                do
                {
                    //Get Next Set
                    allData = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager, pagedQueryAll, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    //update var counter
                    _queueTest1Count += allData?.Count ?? 0;

                    //next page.
                    pagedQueryAll.NextPage();
                }
                while (!pagedQueryAll.IsLastPage && allData?.Count >= totalItem);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Only the message is kept, for the results summary, and the count gathered so far
                // stays as it is.
                _queueTest1Ex = ex.Message;
            }
        }
        #endregion
    }
}
