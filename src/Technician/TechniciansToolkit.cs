/*
 * Provides a tile-based maintenance and import screen for technicians inside the head-office
 * application. Each tile click does one of three things: opens a modal importer or maintenance
 * dialog, runs a one-off data repair directly on the UI thread, or starts a BackgroundWorker. A
 * worker's DoWork runs off the UI thread, and its RunWorkerCompleted handler re-enables the tiles
 * and reports the outcome. All data access goes through the GlobalPM singleton's persistence
 * manager, query strategy and company code. Failures are logged through LoggingService and not
 * rethrown, so the form stays open. Tiles disabled before a worker starts are switched back on
 * only in that worker's completed handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RT2_5.Models;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Written by bgwCustomerPrimaryAddressDefault_DoWork on the worker thread and read by its
        /// RunWorkerCompleted handler on the UI thread. BackgroundWorker raises the completed event
        /// only after DoWork has returned, so this hand-off needs no lock. The field keeps the text
        /// of the last run until the next run overwrites it.
        /// </summary>
        private string _customerPrimaryDefaultStatus;
        private IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> _defectiveItems;
        private List<EntityServices.ViewModels.CustomerViewModel> _customerListAR = new List<EntityServices.ViewModels.CustomerViewModel>();
        private System.Exception _exception;
        private long _selectedInvGroupId = 0;
        private List<RT_CoreUi.Screen.Formless> _formlessList;
        private string _storeName;
        private System.ComponentModel.BackgroundWorker _bgwQueueStressTest1;
        private System.ComponentModel.BackgroundWorker _bgwQueueStressTest2;
        private System.Diagnostics.Stopwatch _timerQueueStressTest1;
        private System.Diagnostics.Stopwatch _timerQueueStressTest2;
        private bool _queueStressTest1Done = false;
        private bool _queueStressTest2Done = false;
        private long _queueTest1Count = 0;
        private long _queueTest2Count = 0;
        private string _queueTest1Ex = string.Empty;
        private string _queueTest2Ex = string.Empty;
        private System.ComponentModel.BackgroundWorker bgwVerifyCurrentSoAvailableQtys;
        private DateTime _dateStart;
        private DateTime _dateEnd;
        private int _productLastRcvdFixBatchSize = 1000;
        private int _productLastRcvdFixBatchDelay = 2000;
        private int _productLastRcvdFixBatchUpdateCount = 0;
        private string _recCustomerFixupFileName;
        private System.ComponentModel.BackgroundWorker _bgwV1_3RecCustomerFixup;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileSetCustomerAddressPrimary;
        private DevExpress.XtraEditors.TileItem tileClose;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwCustomerPrimaryAddressDefault;
        private DevExpress.XtraEditors.TileItem tileCreateBarcodes;
        private System.ComponentModel.BackgroundWorker bgwCreateBarcodes;
        private DevExpress.XtraEditors.TileItem tileInduceException;
        private DevExpress.XtraEditors.TileItem tilePrinterTypes;
        private DevExpress.XtraEditors.TileItem tileWorkstationPrinterLayoutVerify;
        private DevExpress.XtraEditors.TileItem tileEmployeeImporter;
        private DevExpress.XtraEditors.TileItem tileReceiptImport1_3;
        private DevExpress.XtraEditors.TileItem tileInventoryImport;
        private DevExpress.XtraEditors.TileItem tileBarcodeImport;
        private DevExpress.XtraEditors.TileItem tileQuantityImport;
        private DevExpress.XtraEditors.TileItem tileProductCategoryImport;
        private System.ComponentModel.BackgroundWorker bgwDefaultAverageCost;
        private DevExpress.XtraEditors.TileItem tileDefaultAverageCost;
        private System.ComponentModel.BackgroundWorker bgwVendorDupInfo;
        private DevExpress.XtraEditors.TileItem tileVendorDupInfo;
        private DevExpress.XtraEditors.TileItem tilePurchaseOrderImport;
        private DevExpress.XtraEditors.TileItem tileOldCustomerImport;
        private DevExpress.XtraEditors.TileItem tileStoreCreditImport;
        private DevExpress.XtraEditors.TileItem tilePoleDisplayInactiveImages;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileCreateOpenToBuySnapshot;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileICustomerUDFUpdate;
        private DevExpress.XtraEditors.TileItem tileProductSubCatgImport;
        private DevExpress.XtraEditors.TileItem tilePurchaseOrderCoverLetter;
        private DevExpress.XtraEditors.TileItem tileStoreMinMaxImport;
        private DevExpress.XtraEditors.TileItem tileDefectiveQuantities;
        private System.ComponentModel.BackgroundWorker bgwCreateDefectiveItems;
        private System.ComponentModel.BackgroundWorker bgwVerifyOnOrder;
        private DevExpress.XtraEditors.TileItem tileVerifyOnOrderQty;
        private DevExpress.XtraEditors.TileItem tileItemProductPrimaryVendorFixUp;
        private DevExpress.XtraEditors.TileItem tileReceiptUpdate1_3;
        private DevExpress.XtraEditors.TileItem tileCheckSkuExtendedBarcode;
        private System.ComponentModel.BackgroundWorker bgwCheckSkuExtendedBarcode;
        private DevExpress.XtraEditors.TileItem tileRtAdminPassword;
        private DevExpress.XtraEditors.TileItem tileClickOnceTest;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileDuplicateProductFix;
        private DevExpress.XtraEditors.TileItem tileHandleDuplicateQtyRecords;
        private DevExpress.XtraEditors.TileItem tileCustomerArBalanceImport;
        private DevExpress.XtraEditors.TileItem tileUOMQtysTools;
        private DevExpress.XtraEditors.TileItem tileImportSalesArchive;
        private DevExpress.XtraEditors.TileItem tileCustomerImport;
        private System.ComponentModel.BackgroundWorker bgwVerifyArAudits;
        private DevExpress.XtraEditors.TileItem tileVerifyArAudits;
        private System.ComponentModel.BackgroundWorker bgwVerifyQtyAudits;
        private DevExpress.XtraEditors.TileItem tileVerifyStoreQtyAudits;
        private DevExpress.XtraEditors.TileItem tileDefaultUomBaseQtyMultiplier;
        private DevExpress.XtraEditors.TileItem tileQueueStressTest;
        private System.ComponentModel.BackgroundWorker bgwVerifyQtyAuditsAllocated;
        private DevExpress.XtraEditors.TileItem tileVerifyQtyAuditsAllocated;
        private System.ComponentModel.BackgroundWorker bgwVerifyCurrentAllocatedSoQty;
        private DevExpress.XtraEditors.TileItem tileVerifyCurrentAllocatedSoQty;
        private DevExpress.XtraEditors.TileItem tileVerifyReceivingQtyAudits;
        private DevExpress.XtraEditors.TileItem tileRpcTest;
        private DevExpress.XtraEditors.TileItem tileSearchProductTest;
        private DevExpress.XtraEditors.TileItem tileBeepTest;
        private DevExpress.XtraEditors.TileItem tileTechMaintainTransactions;
        private DevExpress.XtraEditors.TileItem tileQbVendorDuplicateCleanup;
        private DevExpress.XtraEditors.TileItem tileLoyaltyImport;
        private DevExpress.XtraEditors.TileItem tileSoVerifyAvailableDeduct;
        private DevExpress.XtraEditors.TileItem tileSakariTest;
        private DevExpress.XtraEditors.TileItem tileServicedItemTest;
        private DevExpress.XtraEditors.TileItem tileLoadTestForm;
        private DevExpress.XtraEditors.TileItem tileUOMFixTest;
        private DevExpress.XtraEditors.TileItem tileOnOrderQtyFix;
        private DevExpress.XtraEditors.TileItem tileItemCombinePOs;
        private DevExpress.XtraEditors.TileItem tileBarcodeLabelTest;
        private DevExpress.XtraEditors.TileItem tileApi2CartTest;
        private DevExpress.XtraEditors.TileItem tileImageUrlFixup;
        private DevExpress.XtraEditors.TileItem tileRtImageTest;
        private DevExpress.XtraEditors.TileItem tileMergeDepartments;
        private DevExpress.XtraEditors.TileItem tilePriceLevelImport;
        private DevExpress.XtraEditors.TileItem tileProductLastRcvdFix;
        private System.ComponentModel.BackgroundWorker bgwProductLastRcvdFix;
        private DevExpress.XtraEditors.TileItem tileV1_3RecCustomerFixup;
        private DevExpress.XtraEditors.TileItem tileCustomReceiptTest;
        private DevExpress.XtraEditors.TileItem tileSkuExtSequenceTest;
        private DevExpress.XtraEditors.TileItem tileOnOrderFixup;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts with a no-op lambda so raising SendMessage never hits a null delegate when no
        /// screen has subscribed. Added handlers run alongside this empty one.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = new MainMessagePumpEvent((ScreenChangeEnum screen, object data) => { });
        #region Constructor
        public TechniciansToolkit()
        {
            // Must run first, because it creates the tile fields that the next two lines read.
            InitializeComponent();

            // The two admin-only tiles are visible only when the signed-in employee's user name
            // matches this exact literal. String.Equals here is ordinal and case-sensitive, so the
            // same name in different casing hides both tiles.
            tileRtAdminPassword.Visible = GlobalPM.Instance.Employee.UserName.Equals("rtadmin");
            tileTechMaintainTransactions.Visible = GlobalPM.Instance.Employee.UserName.Equals("rtadmin");
        }
        #endregion
        #region Events
        #region Tile Event Handlers
        /// <summary>
        /// Disabling the tile stops a second click from calling RunWorkerAsync while the worker is
        /// still busy, which would raise InvalidOperationException.
        /// bgwCustomerPrimaryAddressDefault_RunWorkerCompleted turns the tile back on.
        /// </summary>
        private void tileSetCustomerAddressPrimary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.tileSetCustomerAddressPrimary.Enabled = false;
            this.bgwCustomerPrimaryAddressDefault.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and builds the status text that the completed handler shows.
        /// It resets the header, appends the text returned by the library routine, then appends the
        /// elapsed milliseconds. For example, a run that starts at 10:00:00.000 and ends at
        /// 10:00:02.500 appends "Total Milliseconds: 2500". On failure, the exception message is
        /// appended instead of the timing, and the exception is logged with the flag set to true.
        /// Because the exception is caught here, the worker still completes normally.
        /// </summary>
        private void bgwCustomerPrimaryAddressDefault_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Captured before the try, so the measured time includes the whole library call.
            DateTime dateStart = DateTime.Now;

            try
            {
                // Assigned, not appended, so text from an earlier run is discarded at the start of
                // each run.
                _customerPrimaryDefaultStatus = "Default Customer's Primary Address Result";

                string status = EntityServices.Utilities.TechnicianFunctions.DefaultCustomersPrimaryAddress2(GlobalPM.Instance.PersistenceManager
                                                                                                              , GlobalPM.Instance.GetQueryStrategy()
                                                                                                              , EntityServices.Services.LoggingService.Instance
                                                                                                              , GlobalPM.Instance.ExCoreInfo);

                _customerPrimaryDefaultStatus += Environment.NewLine + status;

                _customerPrimaryDefaultStatus += string.Format("{0}Total Milliseconds: {1}"
                                                               , Environment.NewLine
                                                               , DateTime.Now.Subtract(dateStart).TotalMilliseconds);
            }
            catch (Exception ex)
            {
                _customerPrimaryDefaultStatus += Environment.NewLine + "Exception Thrown " + ex.Message;

                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , true
                                                                             , "bgwCustomerPrimaryAddressDefault_DoWork");
            }
        }

        /// <summary>
        /// Runs on the UI thread, so touching the tile and showing a message box is allowed here.
        /// It always shows whatever DoWork left in the status field, whether that is the success
        /// text or the exception text.
        /// </summary>
        private void bgwCustomerPrimaryAddressDefault_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.tileSetCustomerAddressPrimary.Enabled = true;
            DevExpress.XtraEditors.XtraMessageBox.Show(_customerPrimaryDefaultStatus);
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to the
        /// caller.
        /// </summary>
        private void tileClose_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the printer type maintenance dialog modally and ignores its result. Afterwards,
        /// whatever the dialog returned, the current call stack is captured with file and line
        /// information (StackTrace(true)), formatted by LoggingService and written as a trace at
        /// the global logging level.
        /// </summary>
        private void tilePrinterTypes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            using (PrinterTypesManage screen = new PrinterTypesManage())
            {
                if (screen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }

            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(true);
            string callStack = EntityServices.Services.LoggingService.Instance.GetCallStack(stackTrace);

            EntityServices.Services.LoggingService.Instance.LogTrace(callStack, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Disables Close and both worker-backed tiles while the barcode worker runs. This keeps
        /// the form from closing and stops either button from starting work during the run.
        /// bgwCreateBarcodes_RunWorkerCompleted re-enables all three. The catch covers only
        /// failures while starting, such as the worker being busy; errors inside DoWork are handled
        /// there.
        /// </summary>
        private void tileCreateBarcodes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                this.tileClose.Enabled = false;
                this.tileSetCustomerAddressPrimary.Enabled = false;
                this.tileCreateBarcodes.Enabled = false;
                progressPanel1.Description = "Fetching Products...";
                // The panel is shown before the worker starts so the "Fetching Products..." text
                // covers the query phase. ProgressChanged later replaces that text.
                progressPanel1.Show();
                bgwCreateBarcodes.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileCreateBarcodes_ItemClick");

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region Methods - Device
        #region Handler completed Event
        /// <summary>
        /// Creates a barcode for every product that the view reports as having no default barcode.
        /// New entities are saved in batches of 5000, so the pending list and each save stay
        /// bounded. For example, 12,300 products give two 5000-entity saves inside the loop and a
        /// final save of 2300 after it.
        /// </summary>
        private void bgwCreateBarcodes_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DateTime startTme = DateTime.Now;

                // GetProductIdsWithoutDefaultBarcode returns an empty list when its query fails,
                // in which case the loop creates nothing.
                IdeaBlade.Persistence.EntityList<RT2_5.Models.viewProductDefaultBarcode> products = GetProductIdsWithoutDefaultBarcode();


                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> barcodes = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                // Batch threshold. Progress is reported once per full batch, just before that
                // batch is saved.
                const int batchSize = 5000;

                int recordCount = 0;
                int cnt = 0;

                foreach (var p in products?.ToList() ?? null)
                {
                    // Both counters advance once per product, so the first two numbers in the
                    // progress text count the same products.
                    recordCount++;

                    // The barcode value is the product id prefixed with "P-"; for example, product
                    // 42 gets "P-42". The entity is created through the shared persistence manager
                    // under the current company code.
                    RT2_5.Models.ProductBarcode barcode = RT2_5.Models.ProductBarcode.Create(GlobalPM.Instance.PersistenceManager
                                                                 , GlobalPM.Instance.CompanyCode
                                                                 , p.Id
                                                                 , string.Format("P-{0}", p.Id)
                                                                 , EntityServices.Services.LoggingService.Instance
                                                                 , GlobalPM.Instance.LoggingLevel);

                    barcodes.Add(barcode);

                    cnt++;

                    // Because the list is cleared after every save, this test means each in-loop
                    // save holds exactly batchSize entities.
                    if (barcodes.Count >= batchSize)
                    {
                        // The percentage argument is always 0; the ProgressChanged handler uses
                        // only the UserState text. The "g" format renders 65.5 seconds as
                        // "0:01:05.5".
                        bgwCreateBarcodes.ReportProgress(0, string.Format("{0} Barcodes created. {1} of {2} Products Processed.  Total Elapsed Time {3}"
                                                                          , cnt
                                                                          , recordCount
                                                                          , products?.Count
                                                                          , DateTime.Now.Subtract(startTme).ToString("g")));

                        SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(barcodes
                                                                                                         , EntityServices.Services.LoggingService.Instance
                                                                                                         , GlobalPM.Instance.LoggingLevel);

                        // This only empties the local list, so the next batch starts counting from
                        // zero.
                        barcodes.Clear();
                    }
                }

                // Saves the remainder that is smaller than a full batch. This is skipped when the
                // product count is an exact multiple of 5000, because the loop has already saved
                // every entity.
                if (barcodes.Count > 0)
                {
                    bgwCreateBarcodes.ReportProgress(0, string.Format("Entering Final Save. Batch of {0} Barcodes to the database.  Total Elapsed Time {1}"
                                                                      , barcodes.Count
                                                                      , DateTime.Now.Subtract(startTme).ToString("g")));

                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(barcodes
                                                                                                     , EntityServices.Services.LoggingService.Instance
                                                                                                     , GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                // Logged with the flag set to false and not rethrown, so the completed handler
                // still reports completion after a failure.
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "bgwCreateBarcodes_DoWork");
            }
        }

        /// <summary>
        /// Shows the completion message however DoWork ended, then hides the progress panel and
        /// re-enables the three tiles disabled by tileCreateBarcodes_ItemClick. The message box is
        /// modal, so the panel stays visible until the user dismisses it.
        /// </summary>
        private void bgwCreateBarcodes_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Barcode creation completed");
            this.progressPanel1.Hide();
            this.tileClose.Enabled = true;
            this.tileSetCustomerAddressPrimary.Enabled = true;
            this.tileCreateBarcodes.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread and copies the UserState text into the panel. Every ReportProgress
        /// call in bgwCreateBarcodes_DoWork passes a string, so ToString receives a value.
        /// </summary>
        private void bgwCreateBarcodes_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressPanel1.Description = e.UserState.ToString();
        }
        #endregion
        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Returns the view rows that have no default barcode, for bgwCreateBarcodes_DoWork to fill
        /// in. results is created before the try, so a failed query yields an empty list rather
        /// than null. The service is disposed by the using block once the list is built.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<RT2_5.Models.viewProductDefaultBarcode> GetProductIdsWithoutDefaultBarcode()
        {
            IdeaBlade.Persistence.EntityList<RT2_5.Models.viewProductDefaultBarcode> results = new IdeaBlade.Persistence.EntityList<RT2_5.Models.viewProductDefaultBarcode>();

            try
            {
                using (EntityServices.Services.viewProductDefaultBarcodesService service = new EntityServices.Services.viewProductDefaultBarcodesService())
                {
                    IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.viewProductDefaultBarcode));

                    // This clause against null on the barcode column is the only filter applied to
                    // the view.
                    query.AddClause(RT2_5.Models.viewProductDefaultBarcodeDataRow.BarcodeEntityColumn
                                    , IdeaBlade.Persistence.EntityQueryOp.EQ
                                    , null);

                    results = service.ToEntityList(GlobalPM.Instance.PersistenceManager
                                                   , EntityServices.Services.LoggingService.Instance
                                                   , query
                                                   , GlobalPM.Instance.GetQueryStrategy()
                                                   , GlobalPM.Instance.LoggingLevel);

                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "GetProductIdsWithoutDefaultBarcode");

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return results;
        }

        /// <summary>
        /// Asks whether the test exception should be forwarded, then throws a fixed test exception
        /// inside a try so it is caught straight away. The catch sends it through the same
        /// LogException path that real failures use. The Yes/No answer becomes LogException's
        /// boolean flag, so answering No logs the exception without setting that flag.
        /// </summary>
        private void tileInduceException_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            string userMsg = "Do you want to send this test exception to Clickup?";
            bool sendToClickup = DevExpress.XtraEditors.XtraMessageBox.Show(userMsg
                                                                            , "Send To Clickup"
                                                                            , System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
            try
            {

                // Process.Threads lists the operating system threads of the process, not managed
                // Thread objects.
                System.Diagnostics.ProcessThreadCollection threads = System.Diagnostics.Process.GetCurrentProcess().Threads;

                int threadCount = threads.Count;

                string threadInfo = "Current Thread Info:";

                foreach (System.Diagnostics.ProcessThread thread in threads)
                {
                    // Threads in the Wait state are skipped; each remaining thread adds its id,
                    // state and priority level on separate lines.
                    if (thread.ThreadState != System.Diagnostics.ThreadState.Wait)
                    {
                        threadInfo += Environment.NewLine + string.Format("{0}ThreadId: {1}", Environment.NewLine, thread.Id)
                                     + string.Format("{0}ThreadState: {1}", Environment.NewLine, thread.ThreadState)
                                     + string.Format("{0}PriorityLevel: {1}", Environment.NewLine, thread.PriorityLevel);
                    }
                }

                // Thrown on purpose so that the logged exception carries a genuine stack trace
                // from this handler.
                throw new Exception("This is a test exception generated from the Technician's Toolkit.");
            }
            catch (Exception ex)
            {
                string callStack = EntityServices.Services.LoggingService.Instance.GetCallStack(new System.Diagnostics.StackTrace(true));

                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , sendToClickup
                                                                             , "tileInduceException_ItemClick");
            }
        }

        /// <summary>
        /// Opens the employee importer modally and does nothing with its result. Any exception from
        /// creating or showing the dialog is logged with the flag false and is not shown to the
        /// user.
        /// </summary>
        private void tileEmployeeImporter_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                using (HeadOffice2_5.Imports.EmployeeImporter importer = new HeadOffice2_5.Imports.EmployeeImporter())
                {
                    if (importer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileEmployeeImporter_ItemClick");
            }
        }

        /// <summary>
        /// Runs the workstation link repair synchronously on the UI thread before the receipt
        /// importer opens, so the dialog appears only after the repair has finished. The repair
        /// logs its own errors, so a failed repair does not stop the importer from opening.
        /// </summary>
        private void tileReceiptImport1_3_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            FixTransactionWorkstationLink_MLG();

            try
            {
                using (HeadOffice2_5.Imports.ReceiptImporter1_3 screen = new HeadOffice2_5.Imports.ReceiptImporter1_3())
                {
                    if (screen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileReceiptImport1_3_ItemClick");
            }
        }

        /// <summary>
        /// Same modal-importer pattern as the other import tiles, but a failure here is also shown
        /// to the user in a message box.
        /// </summary>
        private void tileInventoryImport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            try
            {
                using (HeadOffice2_5.Imports.Inventory_1_3DataImporter screen = new HeadOffice2_5.Imports.Inventory_1_3DataImporter())
                {
                    if (screen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileInventoryImport_ItemClick");

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds the current company's transaction detail rows whose WorkstationId is 0 and copies
        /// in the WorkstationId of each row's parent Transaction. Only rows the persistence layer
        /// then marks as Modified are queued, so rows the assignment leaves unchanged are not
        /// saved. Changed rows are saved in batches of 10,000. All work runs on the calling thread,
        /// which is the UI thread when called from tileReceiptImport1_3_ItemClick.
        /// </summary>
        private void FixTransactionWorkstationLink_MLG()
        {
            try
            {
                IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> entities = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();

                using (EntityServices.Services.TransactionDetailService service = new EntityServices.Services.TransactionDetailService())
                {
                    IdeaBlade.Persistence.Rdb.RdbQuery query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.TransactionDetail));

                    query.AddClause(RT2_5.Models.TransactionDetailDataRow.CompanyCodeEntityColumn
                                , IdeaBlade.Persistence.EntityQueryOp.EQ
                                , GlobalPM.Instance.CompanyCode);

                    query.AddClause(RT2_5.Models.TransactionDetailDataRow.WorkstationIdEntityColumn
                                , IdeaBlade.Persistence.EntityQueryOp.EQ
                                , 0);

                    // The span fetches each detail's related Transaction together with the
                    // details, and ud.Transaction is then read inside the loop.
                    query.AddSpan(RT2_5.Models.EntityRelations.Transaction_TransactionDetail);

                    IdeaBlade.Persistence.Rdb.PagedRdbQuery pagedQuery = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(query);

                    // Rows are read 10,000 per page, with pages set not to overlap. Every page's
                    // results are added to updatedEntities before any row is changed.
                    pagedQuery.PageSize = 10000;
                    pagedQuery.PagesShouldOverlap = false;

                    IdeaBlade.Persistence.EntityList<RT2_5.Models.TransactionDetail> updatedEntities = new IdeaBlade.Persistence.EntityList<RT2_5.Models.TransactionDetail>();

                    updatedEntities.AddRange(service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager
                                                                      , EntityServices.Services.LoggingService.Instance
                                                                      , pagedQuery
                                                                      , GlobalPM.Instance.GetQueryStrategy()
                                                                      , GlobalPM.Instance.LoggingLevel));
                    
                    foreach (var ud in updatedEntities?.ToList() ?? null)
                    {
                        // Copies the parent's value even when that value is also 0, so such rows
                        // stay at 0.
                        ud.WorkstationId = ud.Transaction.WorkstationId;

                        if(ud.RowState == System.Data.DataRowState.Modified)
                        {
                            entities.Add(ud);
                        }

                        // Flushes each full batch. For example, 25,000 modified rows give two
                        // saves here and one save of 5,000 after the loop.
                        if(entities.Count >= 10000)
                        {
                            GlobalPM.Instance.SaveEntitesSafely(entities
                                                                , EntityServices.Services.LoggingService.Instance
                                                                , GlobalPM.Instance.LoggingLevel);

                            entities.Clear();
                        }
                    }
                }

                // The remaining partial batch is saved after the service's using block has ended.
                // The save goes through GlobalPM, not through that service.
                if (entities.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(entities
                                                        , EntityServices.Services.LoggingService.Instance
                                                        , GlobalPM.Instance.LoggingLevel);
                }
            }
            catch(Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "FixTransactionWorkstationLink_MLG");
            }
        }

        /// <summary>
        /// Opens the barcode importer modally and ignores its result; errors are logged with the
        /// flag false and not shown.
        /// </summary>
        private void tileBarcodeImport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

            try
            {
                using (HeadOffice2_5.Imports.BarcodeImporter1_3 screen = new HeadOffice2_5.Imports.BarcodeImporter1_3())
                {
                    if (screen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileBarcodeImport_ItemClick");
            }
        }

        /// <summary>
        /// A two-step flow: the user picks an inventory group, then QuantityImporter opens for that
        /// group. 0 means no group was chosen. Cancelling the selection dialog leaves invGroupId at
        /// 0, and so does an OK result that returns 0. In both cases the importer is not opened.
        /// </summary>
        private void tileQuantityImport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                long invGroupId = 0;
                using (HeadOffice2_5.Prompts.InvGroupSelection screen = new HeadOffice2_5.Prompts.InvGroupSelection())
                {
                    if (screen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        invGroupId = screen.InvGroupId;
                    }
                }

                if(invGroupId != 0)
                {
                    using (HeadOffice2_5.Imports.QuantityImporter importer = new HeadOffice2_5.Imports.QuantityImporter(invGroupId))
                    {
                        if (importer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileQuantityImport_ItemClick");
            }
        }

        /// <summary>
        /// Opens the product category importer modally and ignores its result; errors are logged
        /// with the flag false and not shown.
        /// </summary>
        private void tileProductCategoryImport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                using (HeadOffice2_5.Imports.ProductCategoryImporter importer = new HeadOffice2_5.Imports.ProductCategoryImporter())
                {
                    if (importer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex
                                                                             , GlobalPM.Instance.ExCoreInfo
                                                                             , false
                                                                             , "tileProductCategoryImport_ItemClick");
            }
        }
        #endregion
    }
}
