/*
 * Corrects products whose primary vendor fields disagree with a vendor mapping flagged as primary.
 * Start disables itself, shows the progress panel and runs the background worker. The worker
 * queries the mismatched mappings and loads their products in batches of 500. It then copies each
 * mapping's vendor id, name and style group onto the product and saves modified products in
 * batches. Each step sends a text message through ReportProgress, and the ProgressChanged handler
 * appends it to the log bound to the grid. Cancel only requests a stop, which the worker checks
 * between steps, and completion hides the panel.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace HeadOffice2_5.Technician
{
    public partial class ProductPrimaryVendorFixUp : XtraForm
    {
        /// <summary>
        /// Filled on the worker thread from the query results; each row pairs a product id with the
        /// vendor id, name and style group to write onto that product.
        /// </summary>
        private EntityList<viewPrimaryVendorMismatch> _productVendorMappings;
        /// <summary>
        /// Bound to the grid through bsUpdates, and only the ProgressChanged handler adds to it, so
        /// rows are always added on the UI thread.
        /// </summary>
        private ObservableCollection<GeneralLookupViewModel> _log;
        public ProductPrimaryVendorFixUp()
        {
            InitializeComponent();
            _productVendorMappings = new EntityList<viewPrimaryVendorMismatch>();
            _log = new ObservableCollection<GeneralLookupViewModel>();
            // Replaces the type-only data source set by the designer with the live collection, so
            // each added log row shows up in the grid.
            bsUpdates.DataSource = _log;
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls directly; every message goes through
        /// ReportProgress with a percent of 0, which nothing reads.
        /// </summary>
        private void bgwGetProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Get the primary vendor mappings whose vendor does not match the product's primary vendor
                RdbQuery q = new RdbQuery(typeof(viewPrimaryVendorMismatch));
                bgwGetProducts.ReportProgress(0, "Fetching Primary Vendor and Product Mapping");
                // Both clauses must hold: the mapping is flagged as a primary vendor and also
                // flagged as mismatching its product.
                q.AddClause(viewPrimaryVendorMismatchDataRow.IsPrimaryVendorEntityColumn, EntityQueryOp.EQ, true);
                q.AddClause(viewPrimaryVendorMismatchDataRow.PrimaryVendorMismatchEntityColumn, EntityQueryOp.EQ, true);
                _productVendorMappings = GlobalPM.Instance.GetEntities<viewPrimaryVendorMismatch>(q);

                // Keeps mapping order, duplicates included; the batching loop below consumes this
                // list from the front until it is empty.
                var productIds = _productVendorMappings.Select(i => i.ProductId)?.ToList();

                //get a list of products to update and load progressivley    
                EntityList<Product> productsWithVendors = new EntityList<Product>();

                bool cancelled = false;
                int loadBatchSize = 500;

                bgwGetProducts.ReportProgress(0, "Fetching Products with a Primary Vendor");


                // Example: 1,200 ids load as batches of 500, 500 and 200; the loop ends when the
                // list is empty or a failure sets cancelled.
                while (productIds.Count > 0 && !cancelled)
                {
                    try
                    {
                        //Check to see if we are cancelling the download process
                        if (bgwGetProducts.CancellationPending)
                        {
                            bgwGetProducts.ReportProgress(0, "Cancelling Background Process..");
                            productIds.Clear();
                            //Clear current entities so we can gracefully cancel
                            cancelled = true;
                            return;
                        }

                        // Takes up to 500 ids from the front; the branch below removes the same
                        // ids, either exactly loadBatchSize of them or, with fewer left (say 200),
                        // all that remain.
                        var batchItemIdList = productIds.Take(loadBatchSize)?.ToList();

                        //If we have less or equal than our loading limit send them all to the buffer
                        if (!(productIds.Count < loadBatchSize))
                        {
                            productIds.RemoveRange(0, loadBatchSize);

                        }
                        else
                        {
                            productIds.RemoveRange(0, productIds.Count);
                        }

                        EntityList<Product> productBatch = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, batchItemIdList?.ToList(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        //Add the entities to our list
                        productsWithVendors.AddRange(productBatch);
                        bgwGetProducts.ReportProgress(0, $"Received: {productBatch.Count()} Products from server. Total Loaded: {productsWithVendors.Count()}");
                    }
                    catch (Exception ex)
                    {
                        // A failed batch stops further loading but not the update pass, so
                        // products loaded before the failure are still updated and saved.
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                        //Clear the list object, so we can continue to save our changes
                        productIds.Clear();
                        bgwGetProducts.ReportProgress(0, "Exception Thrown: " + ex.Message);
                        cancelled = true; //Break from our on going loop if we have an exception
                    }
                }
                bgwGetProducts.ReportProgress(0, "Beginning to update products");

                //Changed entities, saved in batches
                EntityList<Entity> ChangedEntites = new EntityList<Entity>();
                var saveBatchSize = 5000;
                var ResultsSaved = 0;

                int i = 0;
                for (i = 0; i < _productVendorMappings.Count; i++)
                {
                    //Check to see if we are cancelling the download process
                    if (bgwGetProducts.CancellationPending)
                    {
                        bgwGetProducts.ReportProgress(0, "Cancelling Background Process..");
                        productIds.Clear();
                        //Clear current entities so we can gracefully cancel
                        cancelled = true;
                        return;
                    }

                    // Linear search over all loaded products for each mapping; a mapping whose
                    // product was not loaded is skipped.
                    var product = productsWithVendors.FirstOrDefault(c => c.Id.Equals(_productVendorMappings[i].ProductId));

                    if (product != null && !product.IsNullEntity)
                    {
                        long vendorId = _productVendorMappings[i].VendorId;
                        string vendorName = _productVendorMappings[i].VendorName;
                        string vendorItemNum = _productVendorMappings[i].VendorStyleGroup;

                        product.PrimaryVendor = vendorName;
                        product.PrimaryVendorItemNum = vendorItemNum;
                        product.PrimaryVendorId = vendorId;

                        //Check our Entity 
                        if (product.RowState == System.Data.DataRowState.Modified)
                        {
                            // Only products whose row state reports Modified after the assignments
                            // are queued for saving.
                            ChangedEntites.Add(product);
                        }
                    }

                    // The buffer grows by at most one entity per mapping, so this check first
                    // fires at 5,001 queued entities.
                    if (ChangedEntites.Count > saveBatchSize)
                    {
                        //Log our save operation
                        int batchItemCount = ChangedEntites.Count();
                        bgwGetProducts.ReportProgress(0, $"Saving {ChangedEntites.Count} Product Updates Total Currently Saved: {ResultsSaved}");
                        SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(ChangedEntites, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        bgwGetProducts.ReportProgress(0, $"SaveResult.SaveOperation:{saveResult?.SaveResult?.SaveOperation}");
                        // Counts entities submitted for saving, taken before the buffer is
                        // cleared, whatever the save result reported.
                        ResultsSaved += batchItemCount;
                        ChangedEntites.Clear();
                    }
                }

                //Save any remaining entites in the list buffer
                if (ChangedEntites.Count > 0)
                {
                    // A cancel noticed here leaves the last buffered changes unsaved, while
                    // batches already flushed stay saved.
                    if (bgwGetProducts.CancellationPending)
                    {
                        bgwGetProducts.ReportProgress(0, "Cancelling Background Process..");
                        productIds.Clear();
                        //Clear current entities so we can gracefully cancel
                        cancelled = true;
                        return;
                    }
                    //Log our save operation
                    bgwGetProducts.ReportProgress(0, $"Saving {ChangedEntites.Count} Product Updates");

                    //Save our changed entites
                    SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(ChangedEntites, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    ChangedEntites.Clear();
                }
                bgwGetProducts.ReportProgress(0, "Updates Complete");
            }
            catch (Exception ex)
            {
                // Any failure outside the batch loop is logged and swallowed here, so the worker
                // still completes and the panel is hidden.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }


        private void bgwGetProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread after DoWork returns, whether the work finished, was
            // cancelled or failed.
            progressPanel1.Hide();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Keeping Start disabled prevents a second RunWorkerAsync call while the worker is
            // busy, which would throw.
            btnStart.Enabled = false; //Disable Start Button
            progressPanel1.Show(); //Show our progress panel
            bgwGetProducts.RunWorkerAsync(); //Kick off background process
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Cancel only sets a flag the worker polls, so a batch load or save already in
            // progress runs to completion first.
            if (bgwGetProducts.IsBusy)
            {
                if (!bgwGetProducts.CancellationPending)
                {
                    bgwGetProducts.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Numbers each message as the current row count plus one, then refreshes the view and
        /// moves the top row forward to keep recent messages in view.
        /// </summary>
        private void bgwGetProducts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Add message to our queue
            _log.Add(new GeneralLookupViewModel((_log.Count() + 1), e.UserState.ToString(), false));
            gvLogs.RefreshData();
            gvLogs.TopRowIndex++;
        }
    }
}
