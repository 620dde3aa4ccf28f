using System.ComponentModel;
using EntityServices.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.Imports.Models;
using IdeaBlade.Persistence;
using RT2_5.Models;
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;

namespace HeadOffice2_5.Imports
{
    public partial class VendorItemNumImport : DevExpress.XtraEditors.XtraForm
    {
        private List<VendorItemNumImportRecord>? _records;
        private bool _error;
        private PersistenceManagerSaveException? _exception;
        private readonly ObservableCollection<GeneralLookupViewModel> _logEntries;
        private bool _noRecordsImported;

        /// <summary>
        /// Creates an instance of VendorItemNumImport and initializes internal and grid data sources
        /// </summary>
        public VendorItemNumImport()
        {
            InitializeComponent();
            // The log collection is bound once here, and later progress messages are appended to
            // it. It is never replaced, so the log grid keeps showing the whole history of the
            // session.
            _logEntries = [];
            bsLog.DataSource = _logEntries;
        }

        /// <summary>
        /// Uses helper methods to open a file browser dialog, parse the resulting file into a List of VendorItemNumImportRecord's, attached this data to the
        /// gcImportItems grid's BindingSource for display and refreshes the data
        /// </summary>
        /// <param name="sender">The object that fired this event</param>
        /// <param name="e">Event Data</param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                var fileName = GetFileName();
                if (string.IsNullOrWhiteSpace(fileName)) return;
                _records = ParseFile(fileName);
                // A file with no usable rows leaves the grid bound to the records from any earlier
                // file. _records itself is still replaced with the empty list.
                if (_records?.Count <= 0) return;
                bsImportRecords.DataSource = _records;
                gvImportItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a file dialog and retrieves a file name
        /// </summary>
        /// <returns>String value containing a file name if file is selected from file dialog, returns a String.Empty otherwise</returns>
        private static string GetFileName()
        {
            try
            {
                var openFile = new OpenFileDialog
                {
                    DefaultExt = ".txt",
                    Filter = "Txt files (*.txt)|*.txt",
                    RestoreDirectory = true
                };
                var result = openFile.ShowDialog();
                // Both OK and Yes count as a confirmed choice. Any other result returns an empty
                // string, which the caller treats as a cancel.
                if (result is DialogResult.OK or DialogResult.Yes)
                {
                    return openFile.FileName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return string.Empty;
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Parses a file with specified FileName into a List of VendorItemNumImportRecord's and returns the results
        /// </summary>
        /// <param name="fileName">The file name or file path of the file to be parsed</param>
        /// <returns>List of VendorItemNumImportRecord</returns>
        private List<VendorItemNumImportRecord> ParseFile(string fileName)
        {
            // Each log entry gets the next number, starting at 1.
            _logEntries.Add(new GeneralLookupViewModel(_logEntries.Count() + 1, "Parsing selected file"));
            var records = new List<VendorItemNumImportRecord>();
            // A missing file gives an empty list, which the caller treats as nothing to show.
            if (!File.Exists(fileName)) return records;
            try
            {
                var parsed = FileUtilities.ParseFile<VendorItemNumImportRecord>(fileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "\t");
                var recordList = parsed?.ToList();
                foreach (var rec in recordList!)
                {
                    // Rows without a vendor name are dropped here. Every record that reaches the
                    // worker therefore has a non-empty VendorName.
                    if (string.IsNullOrEmpty(rec.VendorName))
                    {
                        continue;
                    }
                    records.Add(rec);
                }
            }
            catch (Exception ex)
            {
                // A parse failure is only logged. The rows collected before the failure are still
                // returned.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return records;
        }

        /// <summary>
        /// This method calls bgwUpdateProductVendors.RunWorkerAsync() to start the long running work for any bulk data updates and does some preliminary UI / UX stuff like 
        /// showing a progress panel, or toggling UI Controls for the user to interact with
        /// </summary>
        /// <param name="sender">The object that fired this event</param>
        /// <param name="e">Event Data</param>
        private void btnUpdateProductVendors_Click(object sender, EventArgs e)
        {
            // The IsBusy guard keeps a second click from starting the worker while a run is still
            // in progress. RunWorkerAsync would throw in that case.
            if (!bgwUpdateProductVendors.IsBusy)
            {
                // Both buttons stay disabled for the whole run. On completion they are re-enabled
                // only on the error path; a successful run closes the form with DialogResult.OK.
                btnBrowse.Enabled = false;
                btnUpdateProductVendors.Enabled = false;
                _error = false;
                _exception = null;
                progressPanel1.Show();
                bgwUpdateProductVendors.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Due to a data volume constraint this bulk data update will take awhile. The workflow of this operation reports its progress, fetches only the vendors named
        /// in the import, loads products and product vendors in pages, and saves in batches
        /// </summary>
        /// <param name="sender">The object that fired this event</param>
        /// <param name="e">Event Data</param>
        private void bgwUpdateProductVendors_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var timer = new Stopwatch();
                var entities = new EntityList<Entity>();
                
                bgwUpdateProductVendors.ReportProgress(0, "Fetching Available Vendors");
                var pm = GlobalPM.Instance.PersistenceManager;
                var qs = GlobalPM.Instance.GetQueryStrategy();
                //Step 1: Fetch All Vendors
                var vendorsToFetch = _records!.Select(i => i.VendorName).Distinct().ToList();
                var vendors = EntityTools.GetVendorsByNames(pm, qs, vendorsToFetch, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                // The import stops here when none of the named vendors exist. No products are
                // loaded and nothing is saved.
                if (vendors.Count == 0)
                {
                    bgwUpdateProductVendors.ReportProgress(0, "No Vendors matched, aborting");
                    // This tells the completion handler to report that nothing was updated, rather
                    // than reporting success.
                    _noRecordsImported = true;
                    return;
                }
                bgwUpdateProductVendors.ReportProgress(0, string.Format("Fetching ProductVendors by {0} unique VendorIds", vendors.Count));

                //Step 2: Fetch All Products and ProductVendors
                const string detailsString = "Loaded Product Vendors In";
                bgwUpdateProductVendors.ReportProgress(0, "Loading Products");
                var products = new EntityList<Product>();
                var productVendors = new EntityList<ProductVendor>();

                timer.Restart();
                using (var productService = new ProductService())
                {
                    var query = new RdbQuery(typeof(Product));
                    // The span brings each product's ProductVendor rows into the cache along with
                    // the products. The CacheOnly product vendor query below relies on this.
                    query.AddSpan(EntityRelations.Product_ProductVendor);
                    // Products are read 5000 at a time with overlapping pages rather than in one
                    // query.
                    var pq = new PagedRdbQuery(query)
                    {
                        PageSize = 5000,
                        PagesShouldOverlap = true
                    };
                    products = productService.ToEntityListPaged(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        pq,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }
                bgwUpdateProductVendors.ReportProgress(0, LogLineUtil.Timing("Loaded Products In", ref timer, true));

                bgwUpdateProductVendors.ReportProgress(0, "Loading Product Vendors");
                using (var productVendorService = new ProductVendorService())
                {
                    var vendorQuery = new RdbQuery(typeof(ProductVendor));
                    var pagedVendorQuery = new PagedRdbQuery(vendorQuery)
                    {
                        PageSize = 5000,
                        PagesShouldOverlap = true
                    };
                    // Product vendors are read with QueryStrategy.CacheOnly, so this step finds
                    // only rows already in the cache. The product query above spans
                    // Product_ProductVendor, which is what loads them, so it must keep running
                    // first and keep that span.
                    productVendors = productVendorService.ToEntityListPaged(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        pagedVendorQuery,
                        QueryStrategy.CacheOnly,
                        GlobalPM.Instance.LoggingLevel);
                }
                bgwUpdateProductVendors.ReportProgress(0, LogLineUtil.Timing(detailsString, ref timer , false));

                bgwUpdateProductVendors.ReportProgress(0, string.Format("Beginning validation checks on {0} import records.", _records.Count));
                var recordList = _records?.ToList();
                foreach (var r in recordList!)
                {
                    // Import values are trimmed before matching and before being stored, so
                    // surrounding spaces in the file never reach the database.
                    var importVendorName = r.VendorName.Trim();
                    var importSkuExtended = r.SkuExtended.Trim();
                    var importVendorItemNum = r.VendorItemNum.Trim();
                    var importMfgPartNum = r.MfgPartNum.Trim();

                    // The trimmed import name is compared with the stored vendor name by ordinal,
                    // case-sensitive equality. A vendor whose stored name has different case or
                    // surrounding spaces is reported as not found.
                    var vendor = vendors?.FirstOrDefault(i => i.Name.Equals(importVendorName));
                    if (vendor != null && !vendor.IsNullEntity)
                    {
                        bgwUpdateProductVendors.ReportProgress(0, "Vendor " + vendor.Name + " Found");
                        // An existing link must match both the vendor id and the product's
                        // SkuExtended, compared exactly against the trimmed import value. A SKU
                        // that differs only in case or inner spacing counts as no match, and the
                        // code falls through to creating a new link.
                        var productVendor = productVendors.FirstOrDefault(i => i.VendorId.Equals(vendor.VendorId) && importSkuExtended.Equals(i.Product.SkuExtended));
                        if (productVendor == null || productVendor.IsNullEntity)
                        {
                            var product = products.FirstOrDefault(f => importSkuExtended.Equals(f.SkuExtended));
                            if (product != null && !product.IsNullEntity)
                            {
                                //Create New Product Vendor
                                productVendor = ProductVendor.Create(GlobalPM.Instance.PersistenceManager, product.CompanyCode,
                                                                     product.Id, vendor.VendorId, importVendorItemNum,
                                                                     product.AverageCost, false, false, 0, 0,
                                                                     LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                entities.Add(productVendor);
                                bgwUpdateProductVendors.ReportProgress(0, "ProductVendor for " + productVendor.Product.SkuExtended + " Created");

                                //Add Mfg Part Num Data
                                if (!string.IsNullOrEmpty(importMfgPartNum))
                                {
                                    product.MfgPartNum = importMfgPartNum;
                                    // The product is queued only when the new part number actually
                                    // changed its row state. Setting an equal value adds nothing
                                    // to save.
                                    if (product.RowState.Equals(DataRowState.Modified))
                                    {
                                        entities.Add(product);
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Update Existing Product Vendor
                            bgwUpdateProductVendors.ReportProgress(0, "ProductVendor for " + productVendor.Product.SkuExtended + " Found");
                            productVendor.VendorItemNum = importVendorItemNum;
                            // Assigning the same value leaves the row unmodified, so unchanged
                            // links are not queued. The Contains check keeps a link that appears
                            // in several import rows from being queued twice.
                            if (productVendor.RowState == DataRowState.Modified && !entities.Contains(productVendor))
                            {
                                entities.Add(productVendor);
                                bgwUpdateProductVendors.ReportProgress(0, "ProductVendor VendorItemNum:" + importVendorItemNum + " for " + productVendor.Product.SkuExtended + " Updated");
                            }
                            //Add Mfg Part Num Data
                            var product = productVendor.Product;
                            if (product != null && !product.IsNullEntity)
                            {
                                if (!string.IsNullOrEmpty(importMfgPartNum))
                                {
                                    product.MfgPartNum = importMfgPartNum;
                                    // This follows the same rule as the new-link branch: the
                                    // product is saved only if it was really modified.
                                    if (product.RowState.Equals(DataRowState.Modified))
                                    {
                                        entities.Add(product);
                                    }
                                }
                            }
                        }

                        var entityListCount = entities.Count();
                        // Pending changes are saved once 1000 or more entities have built up. This
                        // keeps each save bounded, and the list is cleared after every attempt,
                        // whether it succeeded or not.
                        if (entityListCount < 1000) continue;
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        // The list is cleared even when the save fails, so a failed batch is not
                        // retried with the next one.
                        entities.Clear();
                        if (saveResult?.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                        {
                            bgwUpdateProductVendors.ReportProgress(0, string.Format("Updated:{0} Entities and saved successfully", entityListCount));
                            // A successful batch leaves the error state as it is, so an earlier
                            // failed batch is still reported.
                        }
                        else
                        {
                            _error = true;
                            if (saveResult?.SaveResult?.Exception != null)
                            {
                                _exception = saveResult.SaveResult.Exception;
                            }
                            bgwUpdateProductVendors.ReportProgress(0, "Error:" + _exception?.Message + "\r\n" + _exception?.StackTrace);
                        }
                    }
                    else
                    {
                        // Rows whose vendor was not found are only logged and skipped. They do not
                        // affect the error flag.
                        bgwUpdateProductVendors.ReportProgress(0, "Vendor: " + r.VendorName + " was not found");
                    }
                }
                
                // The count is taken before saving so the log line can report how many entities
                // this final save covered.
                var ec = entities.Count();
                if (entities.Count > 0)
                {
                    // This saves whatever is left over after the last full batch of 1000.
                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    if (saveResult?.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                    {
                        bgwUpdateProductVendors.ReportProgress(0, string.Format("Updated:{0} and saved successfully", ec));
                    }
                    else
                    {
                        _error = true;
                        if (saveResult?.SaveResult?.Exception != null)
                        {
                            _exception = saveResult.SaveResult.Exception;
                            bgwUpdateProductVendors.ReportProgress(0, "Error:" + _exception.Message + "\r\n" + _exception.StackTrace);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged and marks the import as failed, so the completion
                // handler reports an error.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _error = true;
                bgwUpdateProductVendors.ReportProgress(0, "Error:" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// This event is called when the bgwUpdateProductVendors.RunWorkerCompleted() operation has completed, essentially resetting UI controls and the long running task
        /// </summary>
        /// <param name="sender">The object that fired this event</param>
        /// <param name="e">Event Data</param>
        private void bgwUpdateProductVendors_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gvLogEntries.RefreshData();
            progressPanel1.Hide();
            // This runs on the UI thread once DoWork returns. It reads the flags that DoWork set
            // on the worker thread.
            if (_error)
            {
                // This shows the exception kept from the last failed save.
                XtraMessageBox.Show(_exception?.Message ?? "Error saving import");
                if (_exception != null)
                {
                    LoggingService.Instance.LogException(_exception, GlobalPM.Instance.ExCoreInfo);
                }
                btnBrowse.Enabled = true;
                btnUpdateProductVendors.Enabled = true;
            }
            else
            {
                if (_noRecordsImported)
                {
                    XtraMessageBox.Show("No Records to update!");
                }
                else
                {
                    XtraMessageBox.Show("Saved Import Successfully!");
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Called by the EventHandler for the bgwUpdateProductVendors to report progress to the UI, updating controls as necessary on the UI Thread without causing an exception for doing that
        /// </summary>
        /// <param name="sender">The object that fired this event</param>
        /// <param name="e">Event Data</param>
        private void bgwUpdateProductVendors_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // This runs on the UI thread, which is why the bound log collection can be changed
                // here. Entries are numbered from 1 in the order they were added.
                _logEntries.Add(new GeneralLookupViewModel(_logEntries.Count + 1, e.UserState.ToString()));
                gvLogEntries.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
