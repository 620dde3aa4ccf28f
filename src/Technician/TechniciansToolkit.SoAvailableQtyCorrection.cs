/*
 * Supplies technician toolkit tile handlers that either open modal tool forms or run maintenance
 * routines directly on the shared GlobalPM persistence manager. One routine times a product search
 * run through the search service against the same procedure run as a passthrough SQL query, and
 * writes the timings to the trace log. Another deletes QB vendor master rows that share a display
 * name, keeping the earliest created. The sales order quantity routine compares allocated sales
 * order quantities with decrement audits per product. It writes correcting audits and store
 * quantity changes, reports progress through a background worker and rolls back to a checkpoint on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using EntityServices;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models.Unmapped;
using EntityServices.DTO;
using HeadOffice2_5.Imports;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        // test product search
        private void ProductSearchTest()
        {
            // Runs three timed segments and appends each timing to logLine: the service search,
            // the passthrough query and the reading of the passthrough rows. logLine is written as
            // one trace entry at the end, whether or not an exception occurred.
            Stopwatch sw = new Stopwatch();
            string logLine = "ProductSearch Test Timing:";
            try
            {
                // The search term is fixed, so every run measures the same query and timings can
                // be compared between runs.
                string searchValue = "shirt";
                sw.Restart();
                List<ProductSearchResultsViewModel> hudDisplayPage = new List<ProductSearchResultsViewModel>();


                // This queries the product catalog via procedure and returns entity list via EntityManager
                using (procSearchProductsService productsService = new procSearchProductsService())
                {
                    // Asks the search service for up to 50 matches through the shared persistence
                    // manager and query strategy; each returned row becomes a
                    // ProductSearchResultsViewModel in hudDisplayPage.
                    EntityList<procSearchProducts> prodSearchResultsList1 = productsService.SearchBy(GlobalPM.Instance.PersistenceManager, searchValue, 50, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var item in (prodSearchResultsList1 != null) ? prodSearchResultsList1.ToList() : null)
                    {
                        hudDisplayPage.Add(new ProductSearchResultsViewModel(item));
                    }
                }
                // Each LogLineUtil.Timing call is given the stopwatch by reference, and its
                // returned text, headed by the label on a new line, is appended to logLine.
                logLine += EntityServices.LogLineUtil.Timing(System.Environment.NewLine + "Normal Query", ref sw);


                //This gets results of the procedure as PassThru results.
                string sourceQry;
                Type viewModelType;
                IEntityQuery query;
                IList<DynamicEntity> passThruDataTester = null;

                // Builds T-SQL that calls the same procedure with offset 0 and 50 rows to fetch,
                // the same page size as the service call, so both segments fetch comparable result
                // sets; the search value is placed inside a Unicode N'' literal.
                sourceQry = "DECLARE\t@return_value int "
                    + "EXEC\t@return_value = [dbo].[procSearchProducts] "
                    + "@pSearchValue = N'" + searchValue + "', "
                    + "@pOffsetRows = 0, "
                    + "@pFetchRows = 50 ";

                // A dynamic entity type named ProductSearchResultsPassThru is created at run time
                // so PassthruRdbQuery has a type to materialize the raw procedure rows into; they
                // come back as DynamicEntity items whose column values are read from ItemArray.
                viewModelType = EntityTools.CreateType(typeof(int), "ProductSearchResultsPassThru", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                query = new PassthruRdbQuery(viewModelType, sourceQry);
                passThruDataTester = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);

                logLine += EntityServices.LogLineUtil.Timing(System.Environment.NewLine + "PassThru Query", ref sw);


                // Null and empty results are skipped, and a row is read only when its first column
                // is non-null.
                if (passThruDataTester != null)
                {
                    if (passThruDataTester.Count > 0)
                    {
                        foreach (var passThruData in passThruDataTester)
                        {
                            object[] rowItems = passThruData.ItemArray;
                            object passThruRowItemsFirst = (rowItems != null && rowItems.Any()) ? passThruData.ItemArray.FirstOrDefault() : null;
                            if (passThruRowItemsFirst != null)
                            {
                                // Columns are read by ordinal, 0 to 11, so these positions must
                                // follow the column order of the procedure's result set. Product
                                // id is read as a long and catalog price as a decimal; the rest,
                                // including quantity on hand, are read as strings.
                                ItemArrayUtilities iaUtil = new ItemArrayUtilities(passThruData.ItemArray);

                                long productId = iaUtil.GetLong(0);
                                string prodNum = iaUtil.GetString(1);
                                string vendorName = iaUtil.GetString(2);
                                string subGroup = iaUtil.GetString(3);
                                string description = iaUtil.GetString(4);
                                string color = iaUtil.GetString(5);
                                string size = iaUtil.GetString(6);
                                string qtyOnHand = iaUtil.GetString(7);
                                string productSizeId = iaUtil.GetString(8);
                                string invUomId = iaUtil.GetString(9);
                                decimal catalogPrice = iaUtil.GetDecimal(10);
                                string invUomDesc = iaUtil.GetString(11);
                            }
                        }
                    }

                }

                logLine += EntityServices.LogLineUtil.Timing(System.Environment.NewLine + "PassThru Query Process Results", ref sw);
            }
            catch (Exception ex)
            {
                // On failure the exception goes to the exception log and its message is added to
                // logLine, so the trace entry still records the timings gathered before the
                // failure.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                logLine += System.Environment.NewLine + "Exception: " + ex.Message;
            }
            sw.Stop();
            EntityServices.Services.LoggingService.Instance.LogTrace("TechToolkit", logLine, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Runs the product search timing test on the UI thread when the tile is clicked; its
        /// output appears only in the trace log.
        /// </summary>
        private void tileSearchProductTest_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            ProductSearchTest();
        }

        private void tileBeepTest_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Shows the beep test form modally; the using block disposes it once the dialog
            // closes.
            using (HeadOffice2_5.Technician.TestForms.BeepTestForm frm = new HeadOffice2_5.Technician.TestForms.BeepTestForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tileTechMaintainTransactions_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Same pattern for the transaction maintenance form: shown modally and disposed when
            // it closes.
            using (TechMaintainTransactionsForm frm = new TechMaintainTransactionsForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Loads QB vendor master rows through a search filtered by the current company code and
        /// groups them by DisplayName. In each group with more than one row, it marks all but the
        /// earliest created for deletion, then saves once.
        /// </summary>
        private void CleanUpDuplicateQbVendors()
        {
            GlobalPM gpm = GlobalPM.Instance;

            try
            {
                using (EntityServices.Services.QB_VendorMasterService service = new EntityServices.Services.QB_VendorMasterService())
                {
                    EntityServices.DTO.QB_VendorMasterSearchDTO searchFilter = new EntityServices.DTO.QB_VendorMasterSearchDTO(gpm.CompanyCode);

                    IdeaBlade.Persistence.EntityList<RT2_5.Models.QB_VendorMaster> vendors = service.SearchBy(
                        gpm.PersistenceManager, searchFilter, LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Sorting by CreateDate before grouping matters: GroupBy keeps source order
                    // inside each group, so FirstOrDefault below picks the earliest created
                    // vendor. Names are grouped with the default string comparer, so names that
                    // differ only in case or spacing stay in separate groups.
                    var dupVendors = vendors.OrderBy(o => o.CreateDate).GroupBy(g => g.DisplayName);

                    foreach (var vendorGroup in dupVendors)
                    {
                        if (vendorGroup.Count() > 1)
                        {
                            // get first record based on create date
                            RT2_5.Models.QB_VendorMaster firstVendor = vendorGroup.FirstOrDefault();
                            long firstId = firstVendor?.VendorId ?? 0;

                            // gets list of vendors containing dup first vendors name that are not the first vendor
                            var dups = vendorGroup.Where(w => !w.VendorId.Equals(firstId)).ToList();

                            // if any vendors left, delete them
                            if (dups?.Count > 0)
                            {
                                while (dups.Count > 0)
                                {
                                    // Each pass takes the head of the list, removes it, then calls
                                    // Delete, which marks the entity as deleted in the persistence
                                    // manager; nothing reaches the database until SaveChanges
                                    // below.
                                    RT2_5.Models.QB_VendorMaster dubVendor = dups[0];

                                    dups.RemoveAt(0);   // remove dup from list
                                    dubVendor.Delete();
                                }
                            }
                        }
                    }
                }

                // The deletions from all groups are persisted by this single SaveChanges call with
                // the Standard save strategy; if anything in the routine throws, the exception is
                // only logged.
                gpm.SaveChanges(
                    saveStrategy: IdeaBlade.Persistence.SaveStrategy.Standard);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        private void tileQbVendorDuplicateCleanup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            CleanUpDuplicateQbVendors();
        }

        private void tileLoyaltyImport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Opens the customer loyalty import form modally; any exception while creating or
                // showing it is logged rather than propagated out of the tile click.
                using (HeadOffice2_5.Imports.CustomerLoyaltyImport frm = new HeadOffice2_5.Imports.CustomerLoyaltyImport())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Corrects store quantities for allocated sales orders of one inventory group within a
        /// date range. It loads four data sets keyed by product id. Then, for each product with
        /// allocated order lines, it compares the ordered total with the decrement audits already
        /// recorded. Where a difference remains, it creates a correcting audit and applies that
        /// difference to the store quantity record.
        /// </summary>
        private RT2_5.Models.Unmapped.MethodResult<IdeaBlade.Persistence.Entity> VerifyCurrentSoAvailableQtys_process(long invGroupId, DateTime dateStart, DateTime dateEnd)
        {
            RT2_5.Models.Unmapped.MethodResult<IdeaBlade.Persistence.Entity> result = new RT2_5.Models.Unmapped.MethodResult<IdeaBlade.Persistence.Entity>();

            GlobalPM gpm = GlobalPM.Instance;
            // A checkpoint is opened before any change so the catch block can roll back to it if
            // any step fails.
            gpm.BeginCheckpoint();
            // Collects each audit and store quantity record created or changed, once each; this is
            // the list handed to SaveEntitesSafely.
            EntityList<Entity> entities = new EntityList<Entity>();

            // get transactions
            Dictionary<long, List<viewTransactionFullDetail>> tfdApplicable;

            try
            {
                // Progress goes through bgwVerifyCurrentSoAvailableQtys with the percentage always
                // 0; only the message text changes.
                bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, "Retrieving Open SO Records");
                // load up filtered transactions
                tfdApplicable = new Dictionary<long, List<viewTransactionFullDetail>>();

                using (EntityServices.Services.viewTransactionFullDetailService serviceTrans = new EntityServices.Services.viewTransactionFullDetailService())
                {
                    // Only sales orders with status Held, Recalled or Complete inside the date
                    // range are fetched.
                    List<string> tStatuses = new List<string>() { "Held", "Recalled", "Complete" };
                    List<long> tTypes = new List<long>() { (long)RT2_5.Models.Enums.TranactionTypes.SalesOrder };

                    EntityServices.DTO.viewTransactionFullDetailSearchDTO searchFilter = new EntityServices.DTO.viewTransactionFullDetailSearchDTO(gpm.CompanyCode)
                    {
                        InvGroupId = invGroupId,
                        TransactionStatuses = tStatuses,
                        StartDate = dateStart,
                        EndDate = dateEnd,
                        TransactionTypeIds = tTypes
                    };

                    IdeaBlade.Persistence.EntityList<RT2_5.Models.viewTransactionFullDetail> dataTransactions = serviceTrans.SearchBy(
                        gpm.PersistenceManager, searchFilter, LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Rows not flagged IsAllocated are dropped before grouping, so a product
                    // appears here only if it has at least one allocated order line; these keys
                    // drive the later lookups and the main loop.
                    tfdApplicable = dataTransactions
                        .Where(w => w.IsAllocated)
                        .GroupBy(g => g.ProductId)
                        .ToDictionary(x => x.Key, y => y.ToList());
                }

                bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, "Retrieving Product Records");
                // load up pricing for fall back calculations
                Dictionary<long, viewProductCatalog> vpcPricing = new Dictionary<long, viewProductCatalog>();

                List<long> productIdList = tfdApplicable.Keys.ToList();
                using (EntityServices.Services.viewProductCatalogService serviceProducts = new EntityServices.Services.viewProductCatalogService())
                {
                    EntityList<viewProductCatalog> products = serviceProducts.GetByIdList(
                        gpm.PersistenceManager, productIdList.ToList(),
                        LoggingService.Instance, gpm.GetQueryStrategy(), gpm.ExCoreInfo);

                    // If the catalog returns several rows for an id, only the first is kept.
                    // Pricing only fills AverageCost and CatalogPrice on new audits, and a product
                    // missing here gets 0 for both.
                    vpcPricing = products
                        .GroupBy(g => g.Id)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault());
                }

                bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, "Retrieving Store Qty Records");
                // get store qty records currently assigned to transactions
                Dictionary<long, InvStoreQty> isqTransactions = new Dictionary<long, InvStoreQty>();
                using (InvStoreQtyService serviceStoreQty = new InvStoreQtyService())
                {
                    EntityList<InvStoreQty> records = serviceStoreQty.GetByProductIdListStore(gpm.PersistenceManager,
                            productIds: productIdList.ToList(), invGroupId: invGroupId, loggingService: LoggingService.Instance,
                            queryStrategy: gpm.GetQueryStrategy(), loggingLevel: GlobalPM.Instance.LoggingLevel);

                    // Only the first store quantity record per product in this group is kept, and
                    // a product without one gets no correction in the loop.
                    isqTransactions = records
                        .GroupBy(g => g.ProductId)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault());

                }

                // get all generated audits
                Dictionary<long, List<viewInvStoreQtyAudits>> viwAudits = new Dictionary<long, List<viewInvStoreQtyAudits>>();

                using (EntityServices.Services.ViewInvStoreQtyAuditService serviceAudits = new EntityServices.Services.ViewInvStoreQtyAuditService())
                {
                    // Only decrement audits (Increment false) of quantity type 1, created in the
                    // same group and date range, are loaded; each product's order total is
                    // reconciled against these.
                    EntityServices.DTO.viewInvStoreQtyAuditSearchDTO searchFilter = new EntityServices.DTO.viewInvStoreQtyAuditSearchDTO(GlobalPM.Instance.CompanyCode)
                    {
                        InvGroupId = invGroupId,
                        CreateDate_start = dateStart,
                        CreateDate_end = dateEnd,
                        QtyTypeId = 1,
                        Increment = false
                    };

                    EntityList<viewInvStoreQtyAudits> records = serviceAudits.SearchBy(gpm.PersistenceManager, searchFilter, LoggingService.Instance,
                            gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    viwAudits = records
                        .GroupBy(g => g.ProductId)
                        .ToDictionary(x => x.Key, y => y.ToList());
                }

                int cnt = 0;
                int cntTotal = tfdApplicable.Count;
                foreach (var pv in tfdApplicable)
                {
                    cnt++;
                    bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, $"Processing Item {cnt} of {cntTotal}");

                    long productId = pv.Key;
                    var tfdRows = pv.Value;
                    // UOMUsed is taken from the product's first order line and decides, for the
                    // whole product, whether the audit carries unit or UOM quantities.
                    viewTransactionFullDetail spotTransaction = tfdRows.FirstOrDefault();
                    bool uomUsed = spotTransaction?.UOMUsed ?? false;

                    List<long> transactionIds = tfdRows.Select(s => s.TransactionId).ToList();

                    // get price if needed for audit
                    viewProductCatalog productPriceInfo;
                    vpcPricing.TryGetValue(productId, out productPriceInfo);

                    // Starting totals are the sums of Quantity and UOMQty across all of the
                    // product's allocated lines.
                    int transactionQtyTotal = tfdRows.Sum(s => s.Quantity);
                    decimal transactionUomQtyTotal = tfdRows.Sum(s => s.UOMQty);

                    // check if already adjusted for negative inventory in process
                    if (viwAudits.TryGetValue(productId, out List<viewInvStoreQtyAudits> productAudits))
                    {
                        // the allocated amount
                        int auditQtyChangeTotal = productAudits.Where(w => transactionIds.Contains(w.TransactionId ?? 0) || w.TransactionId == null).Sum(s => s.QuantityChanged);
                        // An audit counts when its TransactionId is one of this product's order
                        // ids or is null. Example: order lines of 3 and 2 give 5, and matching
                        // audits totalling 4 leave 1 still to decrement, while audits totalling 7
                        // leave -2.
                        decimal auditUomQtyChangeTotal = productAudits.Where(w => transactionIds.Contains(w.TransactionId ?? 0) || w.TransactionId == null).Sum(s => s.UOMQtyChanged);

                        // After subtraction, the totals hold what remains uncorrected; when both
                        // are zero, nothing is written for the product.
                        transactionQtyTotal -= auditQtyChangeTotal;
                        transactionUomQtyTotal -= auditUomQtyChangeTotal;
                    }

                    // if any changes needed, generate audits to correct them
                    if ((transactionQtyTotal != 0 || transactionUomQtyTotal != 0) && isqTransactions.TryGetValue(productId, out InvStoreQty isqTrans))
                    {
                        int origQty = isqTrans.StoreQuantity;
                        decimal origUomQty = isqTrans.UOMStoreQty;

                        // The audit carries magnitudes only; the direction is carried by the
                        // increment flag set below.
                        int qty = Math.Abs(transactionQtyTotal);
                        decimal uomQty = Math.Abs(transactionUomQtyTotal);
                        // The direction follows the sign of the remaining difference: negative
                        // means the store was already decremented more than the orders require, so
                        // the audit increments. Note the operand choice: with UOMUsed the
                        // UOM total decides, otherwise the whole-unit total decides.
                        bool increment = uomUsed ? transactionUomQtyTotal < 0 : transactionQtyTotal < 0;

                        if ((qty + uomQty) > 0)
                        {

                            // The audit is built before the store record changes, so PreviousQty
                            // reads the pre-correction StoreQuantity. With UOMUsed the unit fields
                            // are zeroed and the UOM fields filled, otherwise the reverse.
                            // UOM_PreviousQty takes UOMAllocatedForSOQty rather than UOMStoreQty,
                            // and ReasonId 16 and QtyType 1 are passed as fixed values.
                            InvStoreQtyAuditParams invParams = new InvStoreQtyAuditParams(gpm.CompanyCode)
                            {
                                InvGroupId = invGroupId,
                                WorkstationId = gpm.Workstation.WorkstationId,
                                ProductId = productId,
                                ProductVendorId = null,
                                InvStoreQtyId = isqTrans.Id,
                                Quantity = uomUsed ? 0 : qty,
                                PreviousQty = uomUsed ? 0 : isqTrans.StoreQuantity,
                                Increment = increment,
                                QtyType = 1,
                                CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                ReasonId = 16,
                                DocType = "Quantity Adjustment",
                                AverageCost = productPriceInfo?.AverageCost ?? 0M,
                                CatalogPrice = productPriceInfo?.CatalogPrice ?? 0M,
                                UOM_Quantity = uomUsed ? uomQty : 0M,
                                UOM_PreviousQty = uomUsed ? isqTrans.UOMAllocatedForSOQty : 0M,
                            };

                            InvStoreQtyAudit isqAudit = RT2_5.Models.InvStoreQtyAudit.Create(gpm.PersistenceManager, invParams,
                                LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // These Contains checks keep each entity in the list only once.
                            if (!entities.Contains(isqAudit))
                            {
                                entities.Add(isqAudit);
                            }

                            // The signed remainder is subtracted. Continuing the example, a
                            // remainder of 1 lowers StoreQuantity by 1 and a remainder of -2
                            // raises it by 2. Both unit and UOM fields are adjusted, whatever
                            // UOMUsed says.
                            isqTrans.StoreQuantity = isqTrans.StoreQuantity - transactionQtyTotal;
                            isqTrans.UOMStoreQty = isqTrans.UOMStoreQty - transactionUomQtyTotal;
                            if (!entities.Contains(isqTrans))
                            {
                                entities.Add(isqTrans);
                            }
                        }
                    }

                    // After each product, the Added rows in the list are counted; above 9000, the
                    // list is handed to SaveEntitesSafely mid-loop, with a progress message naming
                    // the item reached.
                    int addedRecordCount = entities.Count(c => c.RowState == DataRowState.Added);

                    if (addedRecordCount > 9000)
                    {
                        bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, $"Saving At Item {cnt} of {cntTotal}");
                        gpm.SaveEntitesSafely(entities, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    }

                }
                // we have a count greater than 0, save
                if (entities.Count > 0)
                {
                    // A final SaveChanges on the persistence manager runs once, if the list holds
                    // anything.
                    bgwVerifyCurrentSoAvailableQtys.ReportProgress(0, "Saving Changes");
                    // save changes
                    var saveResult = gpm.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // handle exception
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Any failure is logged and the persistence manager rolls back to the checkpoint
                // opened at the start; the method then returns result normally.
                gpm.RollbackCheckpoint();
            }

            return result;
        }


    }
}
