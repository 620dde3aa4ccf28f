/*
 * Adds the technician toolkit's repair and import actions, each started by clicking a tile. Two
 * repair jobs run on BackgroundWorkers: one gives products with a zero average cost the cost of
 * their primary vendor, and the other moves product-vendor links from vendors named "<name>
 * INACTIVE" onto the active vendor with that base name. A third worker gathers defective items for
 * every inventory group, and its completed handler saves them, with the result and any error
 * passed between the handlers through _defectiveItems and _exception. Each worker posts text
 * through ReportProgress to progressPanel1, which the click handlers show and the completed
 * handlers hide. The other tiles open modal import or maintenance dialogs, two of them only after
 * an inventory group has been picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.Imports;
using HeadOffice2_5.PoleDisplayConfigurations;
using HeadOffice2_5.Prompts;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using EntityServices.Services;
using EntityServices.Utilities;
using DevExpress.XtraEditors.Controls;
using HeadOffice2_5.PurchaseOrderForms;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        // Start Background workers

        #region DefaultAverageCost
        // Start Background workers

        #region DefaultAverageCost

        // BackgroundWorkers for Processing
        #region Default Average Cost
        private void SetDefaultAverageCost()
        {
            // Every exception, including one thrown by a save, is logged and swallowed here, so
            // the worker's completed handler always runs as a normal finish and hides the panel.
            try
            {
                // entList holds only products that were given a new cost, and it is the list
                // passed to the saves; prodList itself is never saved.
                EntityList<Entity> entList = new EntityList<Entity>();
                EntityList<Product> prodList = new EntityList<Product>();
                
                // Get the products
                bgwDefaultAverageCost.ReportProgress(0, "Loading Products");
                using (var prs = new ProductService())
                {
                    // Selects the current company's products whose AverageCost is exactly zero, so
                    // a product that already has any nonzero average cost is not touched on a
                    // rerun.
                    var q = new RdbQuery(typeof(Product));
                    q.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    q.AddClause(ProductDataRow.AverageCostEntityColumn, EntityQueryOp.EQ, 0);
                    
                    // Products load in pages of 10,000 rows with overlap turned off, and the pages
                    // are appended into prodList.
                    var pq = new PagedRdbQuery(q) { PageSize = 10000, PagesShouldOverlap = false };
                    prodList.AddRange(prs.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pq, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }

                bgwDefaultAverageCost.ReportProgress(0, "Loading ProductVendors");
                var productIds = prodList.Select(s => s.Id).ToList();
                using (var pvs = new ProductVendorService())
                {
                    // All primary-vendor records are loaded in one call, not filtered by the
                    // product list; each product then finds its own record with a linear Find, so
                    // the work grows with products times primary-vendor rows.
                    var prodVendorList = pvs.GetByIsPrimaryVendor(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // Get the Purchase Cost
                    int i = 0;
                    int itemCount = prodList.Count;
                    foreach (var prod in prodList)
                    {
                        i++;
                        
                        // The percentage is always 0; only the text is shown, through the
                        // ProgressChanged handler.
                        bgwDefaultAverageCost.ReportProgress(0, $"Processing Items {i} of {itemCount}");
                        // Find returns the first record whose ProductId matches. A product with no
                        // primary vendor keeps its zero cost and is not added to entList.
                        var primaryVendor = prodVendorList.Find(f => f.ProductId.Equals(prod.Id));
                        if (primaryVendor != null)
                        {
                            // Both costs take the vendor cost, so a primary vendor Cost of 4.25
                            // sets AverageCost and LastCost to 4.25.
                            prod.AverageCost = primaryVendor.Cost;
                            prod.LastCost = primaryVendor.Cost;
                            // The Contains check keeps each product at most once in the list
                            // handed to the saves.
                            if (!entList.Contains(prod))
                            {
                                entList.Add(prod);
                            }
                        }
                        // The modified rows in entList are counted again on every iteration; once
                        // that count passes 5000, for example on the 5001st changed product, the
                        // whole list is saved mid-run.
                        if (entList.Where(w => w.RowState == DataRowState.Modified).Count() > 5000)
                        {
                            // Save
                            bgwDefaultAverageCost.ReportProgress(0, $"Saving Items {i} of {itemCount}");
                            var swr = GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                    }

                }

                bgwDefaultAverageCost.ReportProgress(0, "Saving Items");
                // This final save passes the whole of entList, including products already given to
                // the interim saves.
                var srr = GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Background Worker DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDefaultAverageCost_DoWork(object sender, DoWorkEventArgs e)
        {
            SetDefaultAverageCost();
        }
        /// <summary>
        /// Bacground Worker Progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDefaultAverageCost_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the message string; string interpolation turns a null into empty
            // text instead of throwing.
            progressPanel1.Description = $"{e.UserState}";
        }
        /// <summary>
        /// Background Worker RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDefaultAverageCost_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after success and after a logged failure alike, because SetDefaultAverageCost
            // catches its own exceptions.
            progressPanel1.Hide();
        }
        /// <summary>
        /// Tile CLick to run Avg cost update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileDefaultAverageCost_ItemClick(object sender, TileItemEventArgs e)
        {
            // The panel is shown even when the worker is already busy; the running job's completed
            // handler hides it.
            progressPanel1.Show();
            // RunWorkerAsync throws if this worker is already running, so a second click during a
            // run does not start it again.
            if (!bgwDefaultAverageCost.IsBusy)
                bgwDefaultAverageCost.RunWorkerAsync();
        }
        #endregion
        #endregion

        #region Update Vendor with Duplicate Information
        /// <summary>
        /// Moves ProductVendor rows from an inactive duplicate vendor to the active vendor it
        /// duplicates. A duplicate is an inactive vendor whose Name equals the active vendor's Name
        /// plus " INACTIVE"; for example, active "ABC Supply" matches inactive "ABC Supply
        /// INACTIVE".
        /// </summary>
        private void RetrieveVendorInfoFromInactiveDuplicate()
        {
            try
            {
                bgwVendorDupInfo.ReportProgress(0, "Beginning Process");
                var entList = new EntityList<Entity>();
                using (var vendSrv = new VendorService())
                {
                    var vendQ = new RdbQuery(typeof(Vendor));

                    // Loads every vendor with no clause, because both sides of the name match come
                    // from this one list.
                    var vendorList = vendSrv.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, vendQ, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Only active vendors drive the loop; inactive vendors are used only as
                    // candidates for duplicates.
                    var vList = vendorList.Where(w => !w.Inactive).ToList();
                    int i = 0;
                    int iCount = vList.Count;

                    var pvList = new EntityList<ProductVendor>();
                    using (var pvSrv = new ProductVendorService())
                    {
                        var pvQ = new RdbQuery(typeof(ProductVendor));
                        // Every ProductVendor row is loaded up front, in pages of 1,000, so each
                        // duplicate's links are found in memory rather than by a separate query.
                        var pqQ = new PagedRdbQuery(pvQ) { PageSize = 1000, PagesShouldOverlap = false};
                        pvList.AddRange(pvSrv.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pqQ, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                    }

                    foreach (var ven in vList)
                    {
                        i++;
                        bgwVendorDupInfo.ReportProgress(0, $"Processing Vendor {i} of {iCount}");
                        
                        var dupName = $"{ven.Name} INACTIVE";
                        // string.Equals is exact and case-sensitive, so a duplicate whose name
                        // differs in case or spacing is not matched.
                        var dupVenList = vendorList.Where(w => w.Name.Equals(dupName) && w.Inactive).ToList();
                        foreach (var dv in dupVenList)
                        {
                            // Now we have vendor and there are duplicates
                            // Find ProductVendor with the dvupse
                            var pvel = pvList.Where(w => w.VendorId.Equals(dv.VendorId)).ToList();
                            // An inactive duplicate with no product links changes nothing.
                            if (pvel != null && pvel.Count > 0)
                            {
                                // Update pv with Current vendors ID
                                foreach (var pve in pvel)
                                {
                                    // Only the link's VendorId changes; the inactive vendor record
                                    // itself is left as it is.
                                    pve.VendorId = ven.VendorId;
                                    entList.Add(pve);
                                }

                            }

                        }
                    }
                }
                bgwVendorDupInfo.ReportProgress(0, "Saving Changes");
                // The save is skipped when no link changed. Success is traced only when SaveResult
                // reports Ok, and this method does not report any other outcome.
                if (entList.Count > 0)
                {
                    var srr = GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (srr?.SaveResult != null)
                    {
                        if (srr.SaveResult.Ok)
                        {
                            LoggingService.Instance.LogTrace("Vendors Updated", GlobalPM.Instance.LoggingLevel);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Background Worker DoWork
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwVendorDupInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            RetrieveVendorInfoFromInactiveDuplicate();
        }
        /// <summary>
        /// Bacground Worker Progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwVendorDupInfo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = $"{e.UserState}";
        }
        /// <summary>
        /// Background Worker RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwVendorDupInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
        }
        /// <summary>
        /// Tile CLick to run Vendor Duplicate 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tileVendorDupInfo_ItemClick(object sender, TileItemEventArgs e)
        {
            // progressPanel1 is shared by all the workers, so two jobs running together overwrite
            // each other's text, and the first to finish hides the panel.
            progressPanel1.Show();
            if (!bgwVendorDupInfo.IsBusy)
                bgwVendorDupInfo.RunWorkerAsync();
        }
        #endregion
        #endregion


        #region Purchase Order Import
        private void tilePurchaseOrderImport_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // 0 means no inventory group was chosen. It stays 0 if the selection dialog is
                // cancelled, and then the importer is not opened.
                var invGroupId = 0L;
                // Get Warehouse to Associate with PO's
                using (var insig = new InvGroupSelection())
                {
                    if (insig.ShowDialog() == DialogResult.OK)
                    {
                        invGroupId = insig.InvGroupId;
                    }
                }

                if (invGroupId != 0)
                {
                    using (var frm = new PurchaseOrderImporter(invGroupId))
                    {
                        // The dialog's result is not used; the importer does its own work while it
                        // is open.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // do nothing
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }


        #endregion
        #region Prompts For Imports

        /// <summary>
        /// This and the next few tiles have no try block, so an exception from the dialog is not
        /// logged here.
        /// </summary>
        private void tileOldCustomerImport_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new CustomerImporter())
                frm.ShowDialog();
        }

        private void tileStoreCreditImport_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new CustomerStoreCreditImport())
                frm.ShowDialog();
        }

        private void tilePoleDisplayInactiveImages_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new ManagePoleDisplayInactiveImages())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tileVendorItemNumImport_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new VendorItemNumImport())
                frm.ShowDialog();
        }

        private void tileICustomerUDFUpdate_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var frm = new CustomerUDFMappingUtil())
                frm.ShowDialog();
        }

        private void tileProductSubCatgImport_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frm = new ProductSubCategoryImporter())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // do nothing
                    }
                }
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tilePurchaseOrderCoverLetter_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using(var frm = new PurchaseOrderCoverLetterList())
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        // do nothing
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileStoreMinMaxImport_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Same gate as the purchase order import: the store min/max importer opens only
                // after an inventory group is picked.
                var invGroupId = 0L;
                // Get Warehouse to Associate with PO's
                using (var insig = new InvGroupSelection())
                {
                    if (insig.ShowDialog() == DialogResult.OK)
                    {
                        invGroupId = insig.InvGroupId;
                    }
                }

                if (invGroupId != 0)
                {
                    using (var frm = new StoreMinMaxImporter(invGroupId))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // do nothing
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion
        #region Defective Quantities

        /// <summary>
        /// The tile is disabled before the busy check and re-enabled only in the completed handler,
        /// so it stays off until the current run ends.
        /// </summary>
        private void tileDefectiveQuantities_ItemClick(object sender, TileItemEventArgs e)
        {
            // if the background worker is busy then do not start a new task
            tileDefectiveQuantities.Enabled = false;
            if (!(bgwCreateDefectiveItems.IsBusy))
            {
                progressPanel1.Description = $"Starting DefectiveItems Query and Create Proceedure..";
                progressPanel1.Show();
                this.bgwCreateDefectiveItems.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Only builds the defective items; saving happens in the completed handler after the
        /// worker finishes.
        /// </summary>
        private void bgwCreateDefectiveItems_DoWork(object sender, DoWorkEventArgs e)
        {
            var xci = GlobalPM.Instance.ExCoreInfo;
            // A checkpoint is begun before any query so that a failure can roll the persistence
            // manager back to this point; on success the checkpoint is neither rolled back nor
            // ended here.
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            try
            {
                var invGroupList = EntityTools.GetAllInvGroups(GlobalPM.Instance.PersistenceManager, xci, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance);
                // A new list is made on each run, so items from an earlier run are not saved
                // again.
                _defectiveItems = new EntityList<Entity>();
                foreach (var invGroup in invGroupList?.ToList()??null)
                {
                    // The total shown counts items from the groups already processed, not from the
                    // current one.
                    bgwCreateDefectiveItems.ReportProgress(0, $"Fetching DefectiveItems from {invGroup.DisplayName} to be created. Total DefectiveItems Retrieved:{_defectiveItems.Count()}");
                    var defItems = TechnicianFunctions.BuildDefectiveItemsForDefectiveQuantities(GlobalPM.Instance.PersistenceManager, invGroup.InvGroupId, LoggingService.Instance, xci);
                    bgwCreateDefectiveItems.ReportProgress(0, $"Retrieved:{defItems?.Count} DefectiveItems to save. Total DefectiveItems Retrieved:{_defectiveItems.Count()}");
                    // Items are appended group by group; for example, groups that yield 3 and 5
                    // items leave a total of 8 to save.
                    _defectiveItems.AddRange(defItems);
                }
            }
            catch (System.Exception exception)
            {
                
                LoggingService.Instance.LogException(exception, xci, false);
                // The exception is stored rather than rethrown, so e.Error stays null and the
                // completed handler reports the failure from this field instead.
                _exception = exception;
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        private void bgwCreateDefectiveItems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // _exception is only set on failure and is cleared once shown, so a later run starts
            // without the old error.
            if (_exception != null)
            {
                XtraMessageBox.Show(this._exception.Message);
                _exception = null;
                tileDefectiveQuantities.Enabled = true;
            }
            else
            {
                // Reached only when no exception was stored. The save runs in the completed
                // handler, on the thread that started the worker.
                if (_defectiveItems.Count() > 0)
                {
                    progressPanel1.Description = $"Saving {_defectiveItems.Count()} DefectiveItems";
                    // DoEvents lets the panel repaint with the new description before the save
                    // blocks the form.
                    Application.DoEvents();
                    var swr = GlobalPM.Instance.SaveEntitesSafely(_defectiveItems, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // Shows the SaveOperation from the save result, or blank text when SaveResult
                    // is null.
                    XtraMessageBox.Show($"Save Result:{swr.SaveResult?.SaveOperation}");
                }
                else
                {
                    XtraMessageBox.Show("Nothing to save");
                }

                progressPanel1.Hide();
                tileDefectiveQuantities.Enabled = true;
            }
        }

        private void bgwCreateDefectiveItems_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ToString is safe here because every ReportProgress call in this worker passes a
            // string.
            progressPanel1.Description = e.UserState.ToString();
        }
        #endregion
    }
}
