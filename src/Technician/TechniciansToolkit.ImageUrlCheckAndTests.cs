/*
 * Technician-only maintenance and test routines for the TechniciansToolkit form, several of them
 * wired to tile clicks. QB_ArSyncTest loads the QuickBooks configuration, works out a date window
 * and reads three AR views (sales, sales orders, voids), tracing their counts and detaching the
 * rows it loaded. CheckProductImageUrls sends company logos, pole display images, work order
 * images, product images and product primary image URLs through CheckAWSPublicUrl, and saves every
 * changed entity in one batch. FixProductLastRcvd asks for a batch size and a delay, stores them
 * in form fields and then starts a background worker. RejectChangesTest makes and deletes
 * departments inside a checkpoint that its finally block rolls back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Imports;
using HeadOffice2_5.Web.Api2Cart_Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.RpcClasses;
using RT_FTP;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        #region Private Methods

        /// <summary>
        /// The configuration is searched through GlobalPM's own persistence manager, while the
        /// three AR view searches and the RemoveEntities calls use the pm passed in.
        /// </summary>
        private void QB_ArSyncTest(PersistenceManager pm)
        {
            // Each step appends a line to this text, and the whole text is traced once in the
            // finally block, so a run that fails partway still records the counts it reached.
            var logMsg = "QB AR Sync Start";
            try
            {
                // This is the earliest start date used when the configuration has never recorded
                // an AR sync.
                var minSyncDate = new DateTime(2021, 11, 1);
                var loggingLevel = GlobalPM.Instance.LoggingLevel;
                QBD_Config config = null;
                using (var service = new QBD_ConfigService())
                {
                    var dto = new QBD_ConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                    var loadedResults = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, QueryStrategy.Normal, loggingLevel);
                    if (loadedResults != null && loadedResults.Count > 0)
                    {
                        config = loadedResults.FirstOrDefault();
                    }
                }

                // If LastSyncArTime is set, it is used as is. Otherwise CreateDate is used when it
                // is later than minSyncDate, else minSyncDate. For example, a configuration
                // created before the floor starts from the floor.
                var lastSyncDate = config.LastSyncArTime ?? (config.CreateDate > minSyncDate ? config.CreateDate : minSyncDate);
                // The end of the range is set one day ahead, so records stamped at any time today
                // still fall inside the range.
                var syncToDate = DateTime.Now.AddDays(1);
                List<viewQuickBooksCustomerArViewModel> viewModels = new List<viewQuickBooksCustomerArViewModel>();
                using (var service = new viewQuickBooksCustomerArService())
                {
                    // Each search starts seven days before the last sync, so the window overlaps
                    // the previous run. A last sync on day 30 gives a start on day 23.
                    var dto = new viewQuickBooksCustomerArSearchDTO(config.CompanyCode)
                    {
                        DateRangeStart = lastSyncDate.AddDays(-7),
                        DateRangeEnd = syncToDate
                    };
                    // The result's Count is read without a null check, so this step relies on
                    // SearchBy returning a list.
                    var loadedResults = service.SearchBy(pm, dto, LoggingService.Instance, QueryStrategy.Normal, loggingLevel);
                    logMsg += $"{Environment.NewLine}QB AR On Sales Count: {loadedResults.Count}";
                    foreach (var sale in loadedResults)
                    {
                        // Each row is copied into a view model before its entity is removed, so
                        // the data stays available after the rows are detached.
                        viewModels.Add(new viewQuickBooksCustomerArViewModel(sale));
                    }
                    // The loaded view rows are removed from pm once they are copied, so repeated
                    // runs do not keep them in that manager.
                    pm.RemoveEntities(loadedResults);
                }
                using (var service = new viewQuickBooksCustomerArSalesOrderService())
                {
                    // The sales-order view uses the same search DTO type and the same window as
                    // the sales view, so both cover the same period.
                    var dto = new viewQuickBooksCustomerArSearchDTO(config.CompanyCode)
                    {
                        DateRangeStart = lastSyncDate.AddDays(-7),
                        DateRangeEnd = syncToDate
                    };
                    var loadedResults = service.SearchBy(pm, dto, LoggingService.Instance, QueryStrategy.Normal, loggingLevel);
                    logMsg += $"{Environment.NewLine}QB AR On Sales Order Count: {loadedResults.Count}";
                    foreach (var sale in loadedResults)
                    {
                        viewModels.Add(new viewQuickBooksCustomerArViewModel(sale));
                    }
                    pm.RemoveEntities(loadedResults);
                }
                using (var service = new viewQuickBooksCustomerArVoidsService())
                {
                    // Voids have their own DTO type but get the same start and end dates as the
                    // other two searches.
                    var dto = new viewQuickBooksCustomerArVoidsSearchDTO(config.CompanyCode)
                    {
                        DateRangeStart = lastSyncDate.AddDays(-7),
                        DateRangeEnd = syncToDate
                    };
                    var loadedResults = service.SearchBy(pm, dto, LoggingService.Instance, QueryStrategy.Normal, loggingLevel);
                    logMsg += $"{Environment.NewLine}QB AR Voids Count: {loadedResults.Count}";
                    foreach (var sale in loadedResults)
                    {
                        viewModels.Add(new viewQuickBooksCustomerArViewModel(sale));
                    }
                    pm.RemoveEntities(loadedResults);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // The exception message is added to the trace text as well as logged, so the final
                // trace shows where the run stopped.
                logMsg += $"{Environment.NewLine}Exception: {ex.Message}";
            }
            finally
            {
                LoggingService.Instance.LogTrace("Sync AR Test", logMsg, GlobalPM.Instance.LoggingLevel);
            }

        }

        /// <summary>
        /// Shows the barcode test prompt as a modal dialog. The using block disposes it, and any
        /// exception is logged rather than shown to the user.
        /// </summary>
        private void tileBarcodeLabelTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var testPrompt = new BarcodeTestPrompt())
                {
                    if (testPrompt.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Shows the Api2Cart test form as a modal dialog. The using block disposes it, and
        /// exceptions are only logged.
        /// </summary>
        private void tileApi2CartTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var testForm = new Api2CartTestForm())
                {
                    if (testForm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Each URL is compared with the value CheckAWSPublicUrl returns. Only entities whose URL
        /// changed are collected, and they are saved together at the end, followed by one message
        /// box: Success, Failed or No Changes.
        /// </summary>
        private void CheckProductImageUrls()
        {
            // The list is typed as Entity so that company info, images and products can go into
            // one save. The Contains checks add each entity once; company info whose logo and
            // receipt URLs both change is added a single time.
            var imagesToSave = new EntityList<Entity>();
            try
            {
                // The AWS settings are loaded before any CheckAWSPublicUrl call in this method.
                GlobalPM.Instance.LoadAWSSettings();
                var info = GlobalPM.Instance.CompanyInfo;
                if (!string.IsNullOrWhiteSpace(info.CompanyLogoImageUrl))
                {
                    // Company URLs use the one-argument overload. Pole display, work order and
                    // product images also pass their S3 key.
                    var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(info.CompanyLogoImageUrl);
                    // An unchanged return value means nothing needs saving for this field.
                    if (!info.CompanyLogoImageUrl.Equals(tempUrl))
                    {
                        info.CompanyLogoImageUrl = tempUrl;
                        if (!imagesToSave.Contains(info))
                        {
                            imagesToSave.Add(info);
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(info.CompanyReceiptLogoUrl))
                {
                    var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(info.CompanyReceiptLogoUrl);
                    if (!info.CompanyReceiptLogoUrl.Equals(tempUrl))
                    {
                        info.CompanyReceiptLogoUrl = tempUrl;
                        if (!imagesToSave.Contains(info))
                        {
                            imagesToSave.Add(info);
                        }
                    }
                }
                // All pole display images are loaded with an unfiltered query.
                var poleImageQuery = new RdbQuery(typeof(PoleDisplayInactiveImage));
                var poleImages = GlobalPM.Instance.GetEntities<PoleDisplayInactiveImage>(poleImageQuery);
                // The null-conditional check skips the loop when the result is null or empty.
                if (poleImages?.Count > 0)
                {
                    foreach (var i in poleImages)
                    {
                        var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(i.ImageUrl, i.AWSS3Key);
                        if (!i.ImageUrl.Equals(tempUrl))
                        {
                            i.ImageUrl = tempUrl;
                            if (!imagesToSave.Contains(i))
                            {
                                imagesToSave.Add(i);
                            }
                        }
                    }
                }
                var workOrderImageQuery = new RdbQuery(typeof(WorkOrderImage));
                var workOrderImages = GlobalPM.Instance.GetEntities<WorkOrderImage>(workOrderImageQuery);
                if (workOrderImages?.Count > 0)
                {
                    foreach (var i in workOrderImages)
                    {
                        // Work order images pass S3Key, while pole display images pass AWSS3Key.
                        var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(i.ImageUrl, i.S3Key);
                        if (!i.ImageUrl.Equals(tempUrl))
                        {
                            i.ImageUrl = tempUrl;
                            if (!imagesToSave.Contains(i))
                            {
                                imagesToSave.Add(i);
                            }
                        }
                    }
                }

                // Product images are read in pages of 5000 with overlapping pages. The Contains
                // check below still keeps each entity only once in the save list.
                var productImages = new EntityList<ProductImage>();
                using (var svc = new ProductImageService())
                {
                    var query = new RdbQuery(typeof(ProductImage));
                    var pagedQuery = new PagedRdbQuery(query) { PageSize = 5000, PagesShouldOverlap = true };
                    do
                    {
                        // The current page is fetched before NextPage advances, and the loop tests
                        // IsLastPage afterwards, so at least one page is always read.
                        var results = GlobalPM.Instance.GetEntities<ProductImage>(pagedQuery);
                        pagedQuery.NextPage();
                        if (results?.Count > 0)
                        {
                            productImages.AddRange(results);
                        }
                    }
                    while (!pagedQuery.IsLastPage);
                }
                if (productImages.Count > 0)
                {
                    foreach (var productImage in productImages)
                    {
                        var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(productImage.ImageUrl, productImage.S3Key);
                        if (!productImage.ImageUrl.Equals(tempUrl))
                        {
                            productImage.ImageUrl = tempUrl;
                            if (!imagesToSave.Contains(productImage))
                            {
                                imagesToSave.Add(productImage);
                            }
                        }
                    }
                }
                var products = new EntityList<Product>();
                using (var svc = new ProductService())
                {
                    var query = new RdbQuery(typeof(Product));
                    // Only products whose PrimaryImageUrl is not null are queried. The whitespace
                    // check further down also skips empty or blank strings, which this clause lets
                    // through.
                    query.AddClause(ProductDataRow.PrimaryImageUrlEntityColumn, EntityQueryOp.NE, null);
                    var pagedQuery = new PagedRdbQuery(query) { PageSize = 5000, PagesShouldOverlap = true };
                    // Here the paging is done by ProductService's ToEntityListPaged, not by a
                    // hand-written loop like the one for product images.
                    products.AddRange(svc.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }
                if (products.Count > 0)
                {
                    foreach (var product in products)
                    {
                        if (!string.IsNullOrWhiteSpace(product.PrimaryImageUrl))
                        {
                            // Primary image URLs have no S3 key, so the one-argument overload is
                            // used.
                            var tempUrl = GlobalPM.Instance.CheckAWSPublicUrl(product.PrimaryImageUrl);
                            if (!product.PrimaryImageUrl.Equals(tempUrl))
                            {
                                product.PrimaryImageUrl = tempUrl;
                                if (!imagesToSave.Contains(product))
                                {
                                    imagesToSave.Add(product);
                                }
                            }
                        }
                    }
                }

                // A save is attempted only when at least one URL changed. Otherwise the user sees
                // No Changes.
                if (imagesToSave.Count > 0)
                {
                    var res = GlobalPM.Instance.SaveEntitesSafely(imagesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A null result or a null SaveResult is shown as Failed, the same as a save
                    // that did not succeed.
                    if (res?.SaveResult?.Ok == true)
                    {
                        XtraMessageBox.Show("Success");
                    }
                    else
                    {
                        XtraMessageBox.Show("Failed");
                    }
                }
                else
                {
                    XtraMessageBox.Show("No Changes");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only, so a failure before the message boxes shows the user
                // nothing.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs the server-side CheckPrimaryVendorCost RPC and shows either its exception message
        /// or the number of products it updated. A null result shows nothing.
        /// </summary>
        private void tileRtImageTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var results = ProductRPC.CheckPrimaryVendorCost_RPC(GlobalPM.Instance.PersistenceManager);
                if (results != null)
                {
                    if (results.RPCException != null)
                    {
                        XtraMessageBox.Show("Exception: " + results.RPCException.Message, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show($"Products Updated: {results.ResultCount}");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileMergeDepartments_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var pInfo = typeof(Product);
                var query = new RdbQuery(typeof(Product));
                var fields = pInfo.GetFields(BindingFlags.Public)?.ToList() ?? new List<FieldInfo>();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Opens the price level import form as a modal dialog. It has no try/catch, so exceptions
        /// thrown here propagate to the caller.
        /// </summary>
        private void tilePriceLevelImport_ItemClick(object sender, TileItemEventArgs e)
        {
            using (var importForm = new PriceLevelImportForm())
            {
                importForm.ShowDialog();
            }
        }

        /// <summary>
        /// Creates five departments coded TEST0 to TEST4 after a checkpoint begins, then deletes
        /// them. The rollback in finally returns the persistence manager to its state at the
        /// checkpoint.
        /// </summary>
        private void RejectChangesTest()
        {
            try
            {
                GlobalPM.Instance.BeginCheckpoint();
                var entities = new List<Entity>();
                for (int i = 0; i < 5; i++)
                {
                    var d = Department.Create(GlobalPM.Instance.PersistenceManager, $"TEST{i}", GlobalPM.Instance.CompanyCode);
                    entities.Add(d);
                }
                for (int i = 0; i < entities.Count; i++)
                {
                    entities[i].Delete();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            finally
            {
                // The rollback sits in finally, so it runs even when creating or deleting a
                // department throws.
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        /// <summary>
        /// Lets the user pick a config file and loads the FTP configuration from the folder that
        /// contains it, building a summary of the loaded values.
        /// </summary>
        private void TestFtpConfigFile()
        {
            try
            {
                using (var dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Config files (*.config) | *.config";
                    dlg.Title = "Please select a config file to upload.";
                    dlg.InitialDirectory = "C:\\";
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var path = dlg.FileName;
                        var dir = Path.GetDirectoryName(path);
                        // Only the folder of the chosen file is passed on; the file name itself is
                        // not.
                        FtpConfigService.SetConfigDirectory(dir);
                        var result = FtpConfigService.LoadWithLogging();
                        // Every access is null-conditional, so a failed load gives False and empty
                        // values instead of throwing.
                        var msg = $"ftpConfile Loaded: {result?.ftpConfig != null}{Environment.NewLine}" +
                            $"Host: {result?.ftpConfig?.Host}{Environment.NewLine}" +
                            $"RtService: {result?.ftpConfig?.FolderPathRtService}{Environment.NewLine}" +
                            $"RtServiceController: {result?.ftpConfig?.FolderPathRTServiceController}{Environment.NewLine}" +
                            $"Username: {result?.ftpConfig?.Username}{Environment.NewLine}" +
                            $"Password: {result?.ftpConfig?.Password}";

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Takes a batch size (default 5000) and a delay in seconds (default 2) from two input
        /// boxes. If both are valid integers, it stores them and starts the background worker,
        /// unless the worker is already running.
        /// </summary>
        private void FixProductLastRcvd()
        {
            try
            {
                var batchSizeArgs = new XtraInputBoxArgs();
                batchSizeArgs.Caption = "Batch Size";
                batchSizeArgs.Prompt = "Enter batch size:";
                batchSizeArgs.DefaultButtonIndex = 0;
                batchSizeArgs.DefaultResponse = 5000;
                // Create the SpinEdit editor.
                SpinEdit spinEdit1 = new SpinEdit();
                // Integer-only spin editors, limited to 1 to 10000, restrict the inputs before
                // parsing.
                spinEdit1.Properties.IsFloatValue = false;
                spinEdit1.Properties.MinValue = 1;
                spinEdit1.Properties.MaxValue = 10000;
                spinEdit1.Properties.Buttons.AddRange(new[] { new EditorButton() });
                batchSizeArgs.Editor = spinEdit1;

                var result = XtraInputBox.Show(batchSizeArgs);
                // A null result stops the method without asking for the delay.
                if (result != null)
                {
                    // The editor's value is parsed from its string form. If parsing fails, the
                    // method stops silently.
                    if (int.TryParse(result.ToString(), out var size))
                    {
                        var delayArgs = new XtraInputBoxArgs();
                        delayArgs.Caption = "Delay Between Batches";
                        delayArgs.Prompt = "Enter Delay in Seconds:";
                        delayArgs.DefaultButtonIndex = 0;
                        delayArgs.DefaultResponse = 2;
                        // Create the SpinEdit editor.
                        SpinEdit spinEdit2 = new SpinEdit();
                        spinEdit2.Properties.IsFloatValue = false;
                        spinEdit2.Properties.MinValue = 1;
                        spinEdit2.Properties.MaxValue = 10000;
                        spinEdit2.Properties.Buttons.AddRange(new[] { new EditorButton() });
                        delayArgs.Editor = spinEdit2;
                        var delay = XtraInputBox.Show(delayArgs);
                        if (delay != null)
                        {
                            if (int.TryParse(delay.ToString(), out var delaySeconds))
                            {
                                // The delay is stored in milliseconds, so an input of 2 gives
                                // 2000.
                                _productLastRcvdFixBatchDelay = delaySeconds * 1000;
                                _productLastRcvdFixBatchSize = size;
                                // Both fields are assigned before this check. No second run starts
                                // while the worker is busy, and the progress panel is shown before
                                // the worker begins.
                                if (!bgwProductLastRcvdFix.IsBusy)
                                {
                                    progressPanel1.Description = "Fixing Product LastRcvd...";
                                    progressPanel1.Show();
                                    bgwProductLastRcvdFix.RunWorkerAsync();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

        }

        /// <summary>
        /// The tile click only forwards to FixProductLastRcvd, which does its own prompting and
        /// error logging.
        /// </summary>
        private void tileProductLastRcvdFix_ItemClick(object sender, TileItemEventArgs e)
        {
            FixProductLastRcvd();
        }

        #endregion
    }
}
