/*
 * Technician toolkit tile handlers that repair stored data in bulk and open maintenance dialogs.
 * Two tasks run on a BackgroundWorker: verifying on-order quantities and creating missing SKU
 * barcodes. For each, a tile click shows progressPanel1 and starts the worker, the DoWork side
 * pages through entities 10000 at a time and reports text through ReportProgress, and
 * RunWorkerCompleted hides the panel. The on-order and duplicate-SKU fixes open a
 * PersistenceManager checkpoint first and roll it back when their save does not report Ok. Saves
 * go through GlobalPM.Instance.SaveEntitesSafely, and exceptions are logged through LoggingService
 * rather than rethrown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Device.Location;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using QBCls;
using QBDCls;
using System.Diagnostics.Eventing.Reader;
using static System.Windows.Forms.LinkLabel;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using HeadOffice2_5.Properties;
using StringComparer = System.StringComparer;

using RT_FTP;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        /// <summary>
        /// Recomputes every InvStoreQty on-order figure for the current company from purchase
        /// orders in Ordered status, and saves only the records whose stored value differs.
        /// revertChanges starts true and is cleared only after a successful save. So the checkpoint
        /// taken here is rolled back at the end on a failed save, on a caught exception, or when no
        /// record changed.
        /// </summary>
        void bgwVerifyOnOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts the trace text. A line is appended for each changed record and for the final
            // save count, and the whole text is logged once after the try block, even when an
            // exception was caught.
            string traceMessage = "On Order Quantities Changed";
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            bool revertChanges = true;
            // Collects the changed InvStoreQty rows across all pages so they are saved in one call
            // after the paging loop.
            EntityList<Entity> invstoreEntities = new EntityList<Entity>();
            try
            {
                Dictionary<(long ProductId, long InvGroupId), decimal> POItemDict =
                    new Dictionary<(long productId, long InvGroupId), decimal>();
                using (viewPurchaseOrderFullDetailService posvc = new viewPurchaseOrderFullDetailService())
                {
                    RdbQuery posQuery = new RdbQuery(typeof(viewPurchaseOrdersFullDetail));
                    posQuery.AddClause(viewPurchaseOrdersFullDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    posQuery.AddClause(viewPurchaseOrdersFullDetailDataRow.POOrderStatusEntityColumn,
                        EntityQueryOp.EQ, OrderStatusEnums.Ordered.ToString());
                    // Loads every line of the company's Ordered purchase orders through the
                    // configured query strategy and wraps each in a view model, which supplies
                    // ProductId, DestinationInvGroupId and QuantityRemaining.
                    EntityList<viewPurchaseOrdersFullDetail> enitityList = posvc.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        posQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    List<viewPurchaseOrderFullDetailViewModel> orderList = new List<viewPurchaseOrderFullDetailViewModel>();
                    foreach (viewPurchaseOrdersFullDetail order in enitityList)
                    {
                        orderList.Add(new viewPurchaseOrderFullDetailViewModel(order,
                            GlobalPM.Instance.CostFormatString));
                    }

                    // Sums QuantityRemaining for each distinct (ProductId, DestinationInvGroupId)
                    // pair. Two Ordered lines for product 12 into group 3 with 5 and 2.5 remaining
                    // give an entry of 7.5 for (12, 3). Each key is summed by a fresh scan of
                    // orderList, so the work grows with the number of keys times the number of
                    // lines.
                    POItemDict = orderList.GroupBy(g => (g.ProductId, g.DestinationInvGroupId))
                        .Select(x => x.Key)
                        .ToDictionary(y => y, z => orderList.Where(w => w.ProductId.Equals(z.ProductId) && w.DestinationInvGroupId.Equals(z.DestinationInvGroupId)).Sum(q => q.QuantityRemaining));
                }
                using (InvStoreQtyService isqService = new InvStoreQtyService())
                {
                    RdbQuery isqQuery = new RdbQuery(typeof(InvStoreQty));
                    isqQuery.AddClause(InvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    // Reads the company's InvStoreQty rows in non-overlapping pages of 10000,
                    // using DataSourceThenCache for each page rather than the configured query
                    // strategy used for the purchase orders.
                    PagedRdbQuery pagedQry = new PagedRdbQuery(isqQuery) { PageSize = 10000, PagesShouldOverlap = false };
                    do
                    {
                        int curPage = pagedQry.CurrentPage;

                        //Calc these quantities.
                        EntityList<InvStoreQty> results = isqService.ToEntityListPaged(GlobalPM.Instance.PersistenceManager,
                            LoggingService.Instance,
                            pagedQry,
                            QueryStrategy.DataSourceThenCache,
                            GlobalPM.Instance.LoggingLevel);

                        int curItem = 0;
                        int max = results.Count;

                        // Progress text counts items within the current page, so it restarts at 1
                        // on each page; the percent argument is always 0 and only the text is
                        // shown.
                        foreach (var invstoreitem in results)
                        {
                            curItem++;
                            bgwVerifyOnOrder.ReportProgress(0,
                                $"Processing Page {curPage}. Item:{curItem} of {max}");
                            (long productId, long invGroupId) dkey = (invstoreitem.ProductId, invstoreitem.InvGroupId);
                            // A store row with no matching Ordered purchase order line gets zero,
                            // so any on-order quantity it still holds is cleared.
                            decimal newPOQty = POItemDict.ContainsKey(dkey) ? POItemDict[dkey] : decimal.Zero;
                            // UOM products compare the full decimal total against UOMOnOrderQty;
                            // other products compare the truncated total against OnOrderQty. A UOM
                            // total of 3.25 therefore differs from a stored 3 and is rewritten.
                            if (invstoreitem.Product.IsUOM
                                    ? invstoreitem.UOMOnOrderQty != newPOQty
                                    : invstoreitem.OnOrderQty != Math.Truncate(newPOQty))
                            {
                                //this record needs to be updated
                                traceMessage += $"{Environment.NewLine}ProductId: {invstoreitem.ProductId}, InvGroupId: {invstoreitem.InvGroupId}, OldValue: {invstoreitem.OnOrderQty}, NewValue: {newPOQty}";
                                // UOM products keep the decimal total in UOMOnOrderQty, and the
                                // comparison above reads that same field for them.
                                if (invstoreitem.Product.IsUOM)
                                {
                                    invstoreitem.UOMOnOrderQty = newPOQty;
                                }
                                else
                                {
                                    // Non-UOM products store a whole-number on-order quantity, so
                                    // the fraction is dropped toward zero. A total of 7.9 is
                                    // written as 7, and the comparison above uses the same
                                    // truncated value.
                                    invstoreitem.OnOrderQty = Convert.ToInt32(Math.Truncate(newPOQty));
                                }

                                invstoreEntities.Add(invstoreitem);
                            }
                        }

                        // IsLastPage tells whether the page just read came back short; NextPage
                        // does not change it, so the body has already run for the last page.
                        pagedQry.NextPage();
                    } while (!pagedQry.IsLastPage);
                }

                // When nothing differs, no save happens and revertChanges stays true.
                if (invstoreEntities.Count > 0)
                {
                    SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(invstoreEntities,
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    if (saveResult?.SaveResult?.Ok == true)
                    {
                        // After a successful save the cached quantities are dropped through
                        // RemoveQuantitiesFromCache, and clearing revertChanges keeps the
                        // checkpoint's changes.
                        GlobalPM.Instance.RemoveQuantitiesFromCache();
                        traceMessage += $"{Environment.NewLine}Saved Changes. Quantities Updated: {invstoreEntities.Count}";
                        revertChanges = false;
                        XtraMessageBox.Show($"Saved Changes. Quantities Updated: {invstoreEntities.Count}");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogTrace(traceMessage, GlobalPM.Instance.LoggingLevel);
            if (revertChanges) { GlobalPM.Instance.RollbackCheckpoint(); }

        }

        /// <summary>
        /// Runs when DoWork calls ReportProgress and copies the status text into progressPanel1;
        /// every call in DoWork passes a string as UserState.
        /// </summary>
        void bgwVerifyOnOrder_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = e.UserState.ToString();
        }

        /// <summary>
        /// Hides the panel and re-enables the tile that tileVerifyOnOrderQty_ItemClick disabled,
        /// whether DoWork ended normally or after a caught exception.
        /// </summary>
        void bgwVerifyOnOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            tileVerifyOnOrderQty.Enabled = true;
        }

        /// <summary>
        /// The tile is disabled before the IsBusy check. A click during a run therefore leaves it
        /// disabled until the running worker's RunWorkerCompleted re-enables it.
        /// </summary>
        private void tileVerifyOnOrderQty_ItemClick(object sender, TileItemEventArgs e)
        {
            tileVerifyOnOrderQty.Enabled = false;
            if (!bgwVerifyOnOrder.IsBusy)
            {
                progressPanel1.Description = "Starting Verify On Order Qty Proceedure..";
                progressPanel1.Show();
                bgwVerifyOnOrder.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Opens ProductPrimaryVendorFixUp modally and disposes it when it closes; any exception is
        /// logged instead of reaching the user.
        /// </summary>
        private void tileItemProductPrimaryVendorFixUp_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (ProductPrimaryVendorFixUp form = new ProductPrimaryVendorFixUp())
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        

        /// <summary>
        /// Opens Imports.ReceiptUpdater1_3 modally and disposes it when it closes; exceptions are
        /// logged.
        /// </summary>
        private void tileReceiptUpdate1_3_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (Imports.ReceiptUpdater1_3 form = new Imports.ReceiptUpdater1_3())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Cancels the close when Alt is the only modifier key held at the moment the form is
        /// closing.
        /// </summary>
        private void TechniciansToolkit_FormClosing(object sender, FormClosingEventArgs e)
        {

            CloseReason r = e.CloseReason;
            if (ModifierKeys == Keys.Alt || ModifierKeys == Keys.F4)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Creates a ProductBarcode whose value is the SkuExtended for every active product that
        /// has no barcode equal to its own SkuExtended. It runs on bgwCheckSkuExtendedBarcode's
        /// worker thread. It loads all existing barcode rows and all active products into memory
        /// page by page, then builds and saves the new barcodes.
        /// </summary>
        private void CheckSkuExtendedBarcode()
        {
            string traceMessage = "Checking Sku Barcodes Exist";
            try
            {
                bgwCheckSkuExtendedBarcode.ReportProgress(0, "Checking Sku Barcodes Exist");
                GlobalPM globalPm = GlobalPM.Instance;
                EntityList<Product> productsToCreateBarcodes = new EntityList<Product>();
                EntityList<viewProductBarcode> existingBarcodes = new EntityList<viewProductBarcode>();

                bgwCheckSkuExtendedBarcode.ReportProgress(0, "Loading Existing Barcodes");
                using (viewProductBarcodeService pbService = new viewProductBarcodeService())
                {
                    RdbQuery barcodeQry = new RdbQuery(typeof(viewProductBarcode));
                    int pageSize = 10000;
                    PagedRdbQuery pagedQuery = new PagedRdbQuery(barcodeQry) { PageSize = pageSize, PagesShouldOverlap = false };
                    EntityList<viewProductBarcode> tempPage = new EntityList<viewProductBarcode>(); 
                    // Stops after the last page or after a page shorter than pageSize. With 23000
                    // barcode rows the pages hold 10000, 10000 and 3000, and the short third page
                    // ends the loop.
                    do
                    {
                        bgwCheckSkuExtendedBarcode.ReportProgress(0, $"Loading Existing Barcodes Page {pagedQuery.CurrentPage}");
                        tempPage = pbService.ToEntityListPaged(globalPm.PersistenceManager, LoggingService.Instance, pagedQuery, globalPm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        if (tempPage.Count > 0)
                        {
                            existingBarcodes.AddRange(tempPage);
                        }

                        pagedQuery.NextPage();
                    } while (!pagedQuery.IsLastPage && tempPage.Count >= pageSize);
                }

                bgwCheckSkuExtendedBarcode.ReportProgress(0, "Building Barcode Dictionary");
                // Keeps only barcodes equal to their product's SkuExtended and keys them by
                // ProductId. string.Equals is ordinal and case-sensitive, so a barcode that
                // differs only in letter case does not count as a match.
                var productsWithBarcodes = existingBarcodes.Where(w => w.Barcode.Equals(w.SkuExtended))
                    .GroupBy(g => g.ProductId)
                    .ToDictionary(x => x.Key, y => y.Count());

                bgwCheckSkuExtendedBarcode.ReportProgress(0, "Loading and Filtering Products");
                using (ProductService service = new ProductService())
                {
                    RdbQuery qry = new RdbQuery(typeof(Product));
                    qry.AddClause(ProductDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    int pageSize = 10000;
                    PagedRdbQuery pagedQuery = new PagedRdbQuery(qry) { PageSize = pageSize, PagesShouldOverlap = false };
                    EntityList<Product> products = new EntityList<Product>();
                    // Active products are loaded page by page, 10000 at a time, until the last page.
                    EntityList<Product> tempPage;
                    do
                    {
                        tempPage = service.ToEntityListPaged(globalPm.PersistenceManager, LoggingService.Instance, pagedQuery,
                            globalPm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        products.AddRange(tempPage);
                        pagedQuery.NextPage();
                    } while (!pagedQuery.IsLastPage && tempPage.Count >= pageSize);
                    // Products whose Id has no entry in productsWithBarcodes are queued for a new
                    // barcode; the rest are skipped.
                    foreach (Product p in products)
                    {
                        //Filter for products without sku barcodes
                        if (!productsWithBarcodes.ContainsKey(p.Id))
                        {
                            productsToCreateBarcodes.Add(p);
                        }
                    }
                }

                // New barcodes accumulate in barcodesToSave. Once 10000 of them are still in Added
                // state, the list is saved mid-loop, and the list is saved once more after the
                // loop.
                int batchSize = 10000;
                EntityList<Entity> barcodesToSave = new EntityList<Entity>();
                int curProduct = 0;
                int maxProducts = productsToCreateBarcodes.Count;
                bgwCheckSkuExtendedBarcode.ReportProgress(0, $"Processing Product {curProduct} of {maxProducts}");
                foreach (Product item in productsToCreateBarcodes)
                {
                    curProduct++;
                    bgwCheckSkuExtendedBarcode.ReportProgress(0, $"Processing Product {curProduct} of {maxProducts}");
                    // Each barcode is created under the current company code with the product's
                    // SkuExtended as its value.
                    ProductBarcode newBarcode = ProductBarcode.Create(
                        globalPm.PersistenceManager,
                        globalPm.CompanyCode, 
                        item.Id,
                        item.SkuExtended,
                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    barcodesToSave.Add(newBarcode);

                    if (barcodesToSave.Count(c=>c.RowState == DataRowState.Added) >= batchSize)
                    {
                        //Every barcode Row Added and
                        //barcodesToSave.Count >= batchSize
                        //do a save batch
                        bgwCheckSkuExtendedBarcode.ReportProgress(0, "Saving Batch Changes");
                        SaveResultWrapper result = globalPm.SaveEntitesSafely(barcodesToSave, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                    }
                }
                
                bgwCheckSkuExtendedBarcode.ReportProgress(0, "Saving Changes");
                // The final save covers the whole list. The message counts every barcode created
                // during the run, including those saved in earlier batches.
                SaveResultWrapper saveResult = globalPm.SaveEntitesSafely(barcodesToSave, LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
                // Without an Ok result no message is shown, and only the trace line below is
                // logged.
                if (saveResult?.SaveResult?.Ok == true)
                {
                    XtraMessageBox.Show($"{barcodesToSave.Count} ProductBarcodes Created.");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogTrace(traceMessage, GlobalPM.Instance.LoggingLevel);

        }
        /// <summary>
        /// Ignores the click while the worker is running; unlike the on-order tile, this tile is
        /// not disabled.
        /// </summary>
        private void tileCheckSkuExtendedBarcode_ItemClick(object sender, TileItemEventArgs e)
        {
            if (bgwCheckSkuExtendedBarcode.IsBusy)
            {
                return;
            }
            progressPanel1.Show();
            bgwCheckSkuExtendedBarcode.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. CheckSkuExtendedBarcode catches and logs exceptions from its
        /// main body.
        /// </summary>
        private void bgwCheckSkuExtendedBarcode_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckSkuExtendedBarcode();
        }

        private void bgwCheckSkuExtendedBarcode_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Interpolation turns a null UserState into an empty description instead of throwing.
            progressPanel1.Description = $"{e.UserState}";
        }

        private void bgwCheckSkuExtendedBarcode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
        }

        /// <summary>
        /// Shows the password change prompt only when the logged-in employee's user name is exactly
        /// rtadmin, compared case-sensitively. Any other user gets a refusal message.
        /// </summary>
        private void UpdateRtAdminPassword()
        {
            try
            {
                if (GlobalPM.Instance.Employee.UserName.Equals("rtadmin"))
                {
                    using (RT_CoreUi.ChangePasswordPrompt prompt =
                           new RT_CoreUi.ChangePasswordPrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Employee, LoggingService.Instance, GlobalPM.Instance.LoggingLevel))
                    {
                        // Nothing follows the prompt, so Cancel and every other result end the
                        // method, and the prompt is disposed either way.
                        if (prompt.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("You are not rtadmin! You cannot update this password!!!!");
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void tileRtAdminPassword_ItemClick(object sender, TileItemEventArgs e)
        {
            UpdateRtAdminPassword();
        }

        /// <summary>
        /// Passes the label head and the logging service to
        /// TechnicianFunctions.CheckOldClickonceVersions2; failures are logged, not shown.
        /// </summary>
        private void tileClickOnceTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                TechnicianFunctions.CheckOldClickonceVersions2(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "head");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Finds active products, excluding AR payment and labor items, that share a SkuExtended.
        /// After a Yes confirmation it gives one product from each shared SKU a new Sku and
        /// SkuExtended, and moves that product's matching barcode to the new number. The checkpoint
        /// begun here is rolled back when the save does not report Ok.
        /// </summary>
        private void UpdateDuplicateSkus()
        {
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            try
            {
                string passThruTypeName = "GetLinkedTransactions_passthru";
                Type queryResultItemType = null;
                // EntityTools.CreateType supplies the row type named
                // GetLinkedTransactions_passthru that the pass-through query maps its rows to; the
                // rows are then read positionally through ItemArray.
                queryResultItemType = EntityTools.CreateType(queryResultItemType, passThruTypeName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Column order matters: the fifth column, index 4, is MaxId, which the loop below
                // reads. For SKU 100 shared by products 5 and 9, the row yields MaxId 9, so only
                // product 9 is renumbered and product 5 keeps 100. With three products sharing a
                // SKU, only the highest Id changes per run.
                string rawsql =
                    "SELECT p.SkuExtended ,COUNT(p.Id) ,MIN(p.CreateDate) AS MinCreateDate ,MAX(p.CreateDate) AS MaxCreateDate ,MAX(p.Id) AS MaxId FROM Products AS p WHERE p.IsArPayment = 0 AND p.IsLabor = 0 AND p.Inactive = 0 GROUP BY p.SkuExtended HAVING COUNT(p.Id) > 1";
                PassthruRdbQuery passThruQry = new PassthruRdbQuery(queryResultItemType, rawsql);
                IList<DynamicEntity> items =
                    GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(passThruQry);
                if (items != null && items.Count > 0)
                {
                    List<long> prodUpdateIdList = new List<long>();
                    string message = "The following Items were updated:";
                    foreach (dynamic item in items)
                    {
                        object[] rowItemArray = item.ItemArray;
                        // Rows with fewer than five columns give 0 and are skipped by the check
                        // below.
                        long updateId = rowItemArray.Length > 4 ? (long)rowItemArray[4] : 0L;
                        if (updateId > 0)
                        {
                            prodUpdateIdList.Add(updateId);

                        }
                    }

                    if (prodUpdateIdList.Count > 0)
                    {
                        string msg =
                            $"Found {prodUpdateIdList.Count} duplicate products. They will be assigned new Sku numbers. Continue?";
                        // Nothing is changed unless the user answers Yes.
                        if (XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            EntityList<Entity> toSaveList = new EntityList<Entity>();
                            Dictionary<long, string> dict = new Dictionary<long, string>();
                            //Get Products for those Ids
                            using (ProductService pService = new ProductService())
                            {
                                // Loads the products for the collected MaxIds, and then their
                                // barcodes by the same product Ids, before any change is made.
                                EntityList<Product> products = pService.GetByIdList(
                                    GlobalPM.Instance.PersistenceManager, prodUpdateIdList.ToList(),
                                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                    GlobalPM.Instance.LoggingLevel);

                                if (products?.Count > 0)
                                {
                                    //Get Barcodes for those products as well. They need updating also.
                                    EntityList<ProductBarcode> productBarcodes = new EntityList<ProductBarcode>();
                                    using (BarcodeService bService = new BarcodeService())
                                    {
                                        productBarcodes = bService.GetByProductIdList(
                                            GlobalPM.Instance.PersistenceManager,
                                            prodUpdateIdList.ToList(),
                                            LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                            GlobalPM.Instance.LoggingLevel);
                                    }

                                    foreach (Product item in products)
                                    {
                                        //Ensure unique updated Skus
                                        if (!dict.ContainsKey(item.Id))
                                        {
                                            string nextSKUStoredProc = string.Format(SqlScripts.Default.NextSKUSequence, GlobalPM.Instance.CompanyCode);
                                            // The value returned by
                                            // GetAndIncrementNexSKUSequenceNum is written to both
                                            // Sku and SkuExtended.
                                            string nextSkuNumber = GetAndIncrementNexSKUSequenceNum();
                                            var oldSku = item.SkuExtended;
                                            item.Sku = nextSkuNumber;
                                            item.SkuExtended = nextSkuNumber;
                                            message += Environment.NewLine + "Product " + oldSku + " updated to " +
                                                       nextSkuNumber;
                                            dict.Add(item.Id, nextSkuNumber);
                                            toSaveList.Add(item);
                                            //Also update existing Barcode if needed. 
                                            ProductBarcode pBc = productBarcodes.FirstOrDefault(f =>
                                                f.ProductId.Equals(item.Id) && f.Barcode.Equals(oldSku));
                                            // Only a barcode equal to the old SkuExtended is moved
                                            // to the new number; the product's other barcodes stay
                                            // as they are.
                                            if (pBc != null && !pBc.IsNullEntity)
                                            {
                                                pBc.Barcode = nextSkuNumber;
                                                toSaveList.Add(pBc);
                                            }
                                        }
                                    }
                                }
                            }

                            if (toSaveList.Count > 0)
                            {
                                SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(toSaveList,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);
                                if (saveResult?.SaveResult?.Ok == true)
                                {
                                    // The list of renumbered products is logged and shown only
                                    // after a successful save.
                                    LoggingService.Instance.LogTrace(message, GlobalPM.Instance.LoggingLevel);
                                    XtraMessageBox.Show(message);
                                }
                                else
                                {
                                    // A failed save rolls back to the checkpoint begun at the
                                    // start of this method, which covers the SKU and barcode edits
                                    // made above.
                                    GlobalPM.Instance.RollbackCheckpoint();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown only when rows came back but none had a usable MaxId; an empty or
                        // null result shows nothing.
                        XtraMessageBox.Show("No Duplicate Products Found.");
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and their message is also shown to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Exception: " + ex.Message);
            }
        }
       

    }
}
