/*
 * Pushes the quantities of all active web items to the web side, with the work running on a
 * background worker that starts as soon as the form is built. The worker finds the web inventory
 * group, loads the web items from the product catalog, fetches their store quantity records in
 * batches, creates any record that is missing, and sends one push request per item in a single RPC
 * call. Progress is reported as the whole accumulated log text, which replaces the memo's contents
 * each time. The button and the completion handler share two flags that decide whether the dialog
 * ends as OK, Cancel or an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.DTO;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT2_5.Models.RpcClasses;

namespace HeadOffice2_5.Web
{
    public partial class PushAllWebItemQuantites : XtraForm
    {

        /// <summary>
        /// Set from the button click while the worker is busy. The worker checks it once before
        /// each item, so the item in progress still finishes.
        /// </summary>
        private bool _killProcess;
        /// <summary>
        /// Set by the worker when creating a missing quantity record fails. The completion handler
        /// reads it to show an error instead of the finished state.
        /// </summary>
        private bool _quantitySaveFailed;
        public PushAllWebItemQuantites()
        {
            InitializeComponent();
            // Work begins inside the constructor, before the form is shown, so the form needs no
            // separate start call.
            bgwPushWebQuantities.RunWorkerAsync();
        }
        
        /// <summary>
        /// Holds the full log text. Each report passes the whole string, so the memo always shows
        /// everything so far rather than the latest line.
        /// </summary>
        public string Log { get; set; }
        private void bgwPushWebQuantities_DoWork(object sender, DoWorkEventArgs e)
        {
            Log = string.Empty;
            try
            {
                EntityList<Entity> updateableEnitites = new EntityList<Entity>();
                long invGroupId = 0;


                // Get the Web InvGroupId
                if (GlobalPM.Instance.InvGroup.IsWebInventory)
                {
                    // The current group is already the web inventory, so its id is used directly.
                    invGroupId = GlobalPM.Instance.InvGroupId;
                }
                else// Get the Web InvGroupId
                {
                    // Falls back to the first group marked as web inventory. If the company info,
                    // its groups or a match is null, the id becomes 0.
                    invGroupId = GlobalPM.Instance.CompanyInfo?.InvGroups?.FirstOrDefault(i => i.IsWebInventory)?.InvGroupId ?? 0;
                }

                // A 0 id means no web inventory exists. The worker returns early and nothing is
                // pushed or saved.
                if (invGroupId == 0)
                {
                    Log += Environment.NewLine + "No InvGroups have been marked as 'Web Inventories'.";
                    bgwPushWebQuantities.ReportProgress(0, Log);
                    return;
                }

                List<WebQtyPushRequestParams> requestParams = new List<WebQtyPushRequestParams>();
                Log += $"{Environment.NewLine}Selected InvGroupId{invGroupId}";
                bgwPushWebQuantities.ReportProgress(0, Log);
                if (invGroupId == 0)
                {
                    Log += Environment.NewLine + "InvGroupId cannot be 0. Exiting";
                    bgwPushWebQuantities.ReportProgress(0, Log);
                    return;
                }
                using (var productCatalogService = new viewProductCatalogService())
                {
                    var productCatalogFilter = new viewProductCatalogSearchDTO()
                    {
                        IsWebItem = true,
                        ExcludeInactive = true,
                    };
                    // Loads only active web items. The list is materialised so it can be walked
                    // twice: once for batching and once for building requests.
                    var items = productCatalogService.SearchBy(
                            GlobalPM.Instance.PersistenceManager,
                            productCatalogFilter,
                            LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.ExCoreInfo.LoggingLevel).ToList();

                    List<long> productIds = new List<long>();
                    var invStoreQtys = new EntityList<InvStoreQty>();
                    foreach (var item in items)
                    {
                        productIds.Add(item.Id);
                        // Quantities are fetched in batches once more than 200 ids have collected,
                        // so each query carries 201 ids. For example, 450 items give queries of
                        // 201 and 201, with the last 48 sent after the loop.
                        if (productIds.Count > 200)
                        {
                            invStoreQtys.AddRange(EntityTools.GetInvStoreQtyByProductIds(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), productIds.ToList(), GlobalPM.Instance.InvGroupId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel));
                            productIds.Clear();
                        }
                    }
                    // Sends the last partial batch. It is skipped when the item count was an exact
                    // multiple of the batch size, or when there were no items.
                    if (productIds.Any())
                    {
                        invStoreQtys.AddRange(EntityTools.GetInvStoreQtyByProductIds(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetQueryStrategy(),
                            productIds.ToList(),
                            GlobalPM.Instance.InvGroupId,
                            LoggingService.Instance,
                            GlobalPM.Instance.ExCoreInfo.LoggingLevel));
                        productIds.Clear();
                    }
                    // The count reported here is the number of quantity records found, which can
                    // be smaller than the number of items when some records are missing.
                    Log += $"{Environment.NewLine}{invStoreQtys.Count} Products marked as WebItems found.";
                    // Progress value 1 is the only value the progress handler treats specially; it
                    // switches the panel caption.
                    bgwPushWebQuantities.ReportProgress(1, Log);
                    foreach (var item in items.ToList())
                    {
                        if (_killProcess)
                        {
                            Log += Environment.NewLine + "Process was cancelled by the user.";
                            bgwPushWebQuantities.ReportProgress(999, Log);
                            return;
                        }
                        // Matches only records of the web group for this product. A miss falls
                        // through to a direct lookup.
                        var qty = invStoreQtys.FirstOrDefault(i =>
                            i.InvGroupId.Equals(invGroupId) &&
                            i.ProductId.Equals(item.Id));
                        if (qty == null || qty.IsNullEntity)
                        {
                            bgwPushWebQuantities.ReportProgress(0, Log);
                            // Loads a single record by product and web group when the batched
                            // results had no match.
                            qty = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), item.Id, invGroupId);
                            if (qty == null || qty.IsNullEntity)
                            {
                                //Fix for when the qty record has not yet been created.
                                Log += $"{Environment.NewLine}InvStoreQty was not found for Web InvGroup {invGroupId} and SkuExtended:{item.SkuExtended}.{Environment.NewLine}Creating one with 0 quantity";
                                // Creates a zero-quantity record using the item's default min and
                                // max, so every web item gets a push request.
                                qty = InvStoreQtyUtil.CreateStoreQuantity(
                                    GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.CompanyCode,
                                    invGroupId,
                                    item.Id,
                                    item.SkuExtended,
                                    item.DefaultMin,
                                    item.DefaultMax,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.ExCoreInfo
                                );
                                // Each new record is saved immediately, on its own, before the
                                // push request that refers to its id is built.
                                var saveResult = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>() { qty }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                if (saveResult?.SaveResult?.Ok == true)
                                {
                                    _quantitySaveFailed = false;
                                }
                                else
                                {
                                    Log += Environment.NewLine + "Issue Creating Store Quantity Record";
                                    _quantitySaveFailed = true;
                                    // A failed save stops the whole run before the RPC is sent, so
                                    // no requests from this run are pushed. The completion handler
                                    // then reports the failure.
                                    return;
                                }
                                updateableEnitites.Add(qty);
                            }
                        }

                        // One request per item, keyed by the record's group, id and product.
                        requestParams.Add(new WebQtyPushRequestParams(qty.InvGroupId, qty.Id, qty.ProductId));
                        Log += Environment.NewLine + "WebQtyPushRequest created for: " + qty.SkuExtended;
                        bgwPushWebQuantities.ReportProgress(0, Log);
                    }
                    //exit using
                }
                // All requests collected in the loop are sent in one call after the catalog
                // service is disposed.
                var result = WebQuantityPushRequestRPC.WebQtyPushRequests_CreateRPC(GlobalPM.Instance.PersistenceManager, requestParams, GlobalPM.Instance.CompanyCode);
                Log += $"{Environment.NewLine}Saving {updateableEnitites.Count} entities";
                bgwPushWebQuantities.ReportProgress(0, Log);

                // Saves the records created during the loop; the list stays empty when none were
                // missing.
                var saveWrapper = GlobalPM.Instance.SaveEntitesSafely(updateableEnitites, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                Log += $"{Environment.NewLine}Save Operation: {saveWrapper.SaveResult?.SaveOperation}";
                bgwPushWebQuantities.ReportProgress(0, Log);
            }
            catch (Exception exception)
            {
                // Exceptions are logged and rethrown, so the completed handler receives the error
                // instead of treating the work as a success.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
            finally
            {
                // Runs on success, early return and exception alike, so the trace log always
                // receives whatever text was collected.
                LoggingService.Instance.LogTrace(Log, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }
        }

        private void bgwPushWebQuantities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the log is shown and the message displayed, while the progress panel stays
            // visible and the button keeps its cancel label.
            if (e.Error != null)
            {
                memoEdit1.Text = Log;
                XtraMessageBox.Show(e.Error.Message);
                return;
            }
            if (_quantitySaveFailed)
            {
                XtraMessageBox.Show("Error Creating Store Quantity Records, Changes Reverted. Please Try again.");
                return;
            }
            // Only reached when there was no error and no failed quantity save.
            progressPanel1.Hide();
            if (_killProcess)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                memoEdit1.Text = Log;
                // Relabelling the button to "Finish" is what makes a later click return OK instead
                // of Cancel.
                btnKillProcess.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
                btnKillProcess.Text = "Finish";
            }
        }

        private void btnKillProcess_Click(object sender, EventArgs e)
        {
            // Only flags the worker; it does not wait for it to stop.
            if (bgwPushWebQuantities.IsBusy)
            {
                _killProcess = true;
            }
            // Text "Finish" is set only by the completion handler after a successful run, so any
            // earlier click ends the dialog as Cancel.
            if (btnKillProcess.Text == "Finish")
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void bgwPushWebQuantities_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is always the full log string passed by ReportProgress, so the memo is
            // overwritten with the complete text.
            memoEdit1.Text = e.UserState.ToString();
            // Change the progress panels caption based on state
            if (e.ProgressPercentage == 1)
            {
                progressPanel1.Caption = "Generating Quantity Push Requests";
            }
        }
    }
}
