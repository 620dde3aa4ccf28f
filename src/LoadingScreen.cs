/*
 * Shows a splash form that preloads company data on a BackgroundWorker before the main screen is
 * used. The Load event starts the worker, and its DoWork runs LoadingData. LoadingData first
 * checks the network and the persistence connection, then calls each Load method in a fixed order,
 * passing a percentage and a status text to ReportProgress; ProgressChanged writes these into the
 * label and the progress bar. Status texts come from a per-form language pack when one was loaded,
 * otherwise from built-in English. The steps share state through the GlobalPM singleton and the
 * license given to the constructor; when the worker finishes, the form closes with Abort if a
 * pre-check stopped loading, otherwise OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.RpcClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models.Unmapped;
using System.Globalization;

namespace HeadOffice2_5
{
    public partial class LoadingScreen : SplashScreen
    {
        /// <summary>
        /// These keys serve two purposes: they are the LabelName values looked up in the language
        /// pack, and they are the case labels of the English fallback switch in
        /// GetStatusLabelValue.
        /// </summary>
        private const string labelStatus_Starting = "labelStatus_Starting";
        private const string labelStatus_CompanyInfo = "labelStatus_CompanyInfo";
        private const string labelStatus_InvGroup = "labelStatus_InvGroup";
        private const string labelStatus_SecurityGroup = "labelStatus_SecurityGroup";
        private const string labelStatus_Workstation = "labelStatus_Workstation";
        private const string labelStatus_Employee = "labelStatus_Employee";
        private const string labelStatus_Customer = "labelStatus_Customer";
        private const string labelStatus_Vendor = "labelStatus_Vendor";
        private const string labelStatus_Department = "labelStatus_Department";
        private const string labelStatus_Category = "labelStatus_Category";
        private const string labelStatus_Brand = "labelStatus_Brand";
        private const string labelStatus_InvType = "labelStatus_InvType";
        private const string labelStatus_Product = "labelStatus_Product";
        private const string labelStatus_PurchaseOrder = "labelStatus_PurchaseOrder";
        private const string labelStatus_Transaction = "labelStatus_Transaction";
        private const string labelStatus_Complete = "labelStatus_Complete";

        /// <summary>
        /// The network handler sets this to true when the network becomes unavailable and back to
        /// false when it returns, so it is always the inverse of the last reported availability.
        /// </summary>
        public bool _pause = false;
        /// <summary>
        /// LoadingData overwrites this with a direct check at the start of loading; after that, the
        /// network-change handler keeps it updated.
        /// </summary>
        private bool _networkAvailable = false;
        /// <summary>
        /// This is set to true only by the network check or the connection check in LoadingData,
        /// and RunWorkerCompleted reads it to choose Abort instead of OK.
        /// </summary>
        private bool _loadAborted = false;
        /// <summary>
        /// The license supplies the CompanyCode used by LoadCompanyInfo and the InvGroupId that
        /// LoadInvGroups matches against.
        /// </summary>
        RT_License license = null;
        /// <summary>
        /// This stays null unless a non-English language is enabled and GlobalPM returns a pack for
        /// the "LOADING" form; while it is null, every status text falls back to English.
        /// </summary>
        private RT2_5.Models.Unmapped.Form _languagePack;

        /// <summary>
        /// The language pack is requested only when GlobalPM reports a non-English language. If no
        /// pack comes back, the designer's "Starting..." text stays in the label. NetworkChange is
        /// a static event, so this subscription keeps the flags below updated for as long as the
        /// handler stays attached.
        /// </summary>
        public LoadingScreen(RT_License licFile)
        {
            this.InitializeComponent();
            // The year is read from the local clock each time the form is built, so the range
            // always ends at the current year.
            labelCopyright.Text = string.Format("Copyright © 2007-{0}", DateTime.Now.Year);
            if (GlobalPM.Instance.UseNonEnglishLang)
            {
                CultureInfo culture = CultureInfo.CurrentCulture;
                _languagePack = GlobalPM.Instance.GetLanguagePackForForm(culture, "LOADING", LoggingService.Instance, false);
                if (_languagePack != null)
                {
                    labelStatus.Text = GetStatusLabelValue(labelStatus_Starting);
                }
            }
            LoggingService.Instance.LogInfo("LoadingScreen Constructor Called", GlobalPM.Instance.LoggingLevel);
            license = licFile;
            NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            _pause = !e.IsAvailable;
            _networkAvailable = e.IsAvailable;
        }
        public int sleepCount = 3;
        /// <summary>
        /// Starting the event with an empty delegate means it can be raised without a null check,
        /// even when nothing has subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate (ScreenChangeEnum a, object b) { };
        /// <summary>
        /// The command is passed unchanged to the SplashScreen base, so no command gets extra
        /// handling here.
        /// </summary>
        public override void ProcessCommand(Enum cmd, Object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        /// <summary>
        /// Turns a status key into display text. It first looks for the language pack entry whose
        /// LabelName equals the key, using an exact, case-sensitive comparison. If there is no
        /// pack, or the pack has no such entry, it uses the English text for the key. For example,
        /// if a pack lacks "labelStatus_Brand", the lookup returns null and the switch returns
        /// "Syncing Brands".
        /// </summary>
        private string GetStatusLabelValue(string labelName)
        {
            FormLabel langObject = null;
            if(_languagePack != null)
            {
                // If the pack contains duplicate label names, FirstOrDefault returns the first
                // matching entry.
                langObject = _languagePack.FormLabels.FirstOrDefault(i => i.LabelName.Equals(labelName));
            }
            if (langObject == null)
            {
                switch (labelName)
                {
                    case labelStatus_Starting:
                        return "Starting...";
                    case labelStatus_CompanyInfo:
                        return "Syncing Company Info";
                    case labelStatus_InvGroup:
                        return "Syncing Locations";
                    case labelStatus_SecurityGroup:
                        return "Syncing SecurityGroups";
                    case labelStatus_Workstation:
                        return "Syncing CompanyLocation";
                    case labelStatus_Employee:
                        return "Syncing Employees";
                    case labelStatus_Customer:
                        return "Syncing Customers";
                    case labelStatus_Vendor:
                        return "Syncing Vendors";
                    case labelStatus_Department:
                        return "Syncing Departments";
                    case labelStatus_Category:
                        return "Syncing Categories";
                    case labelStatus_Brand:
                        return "Syncing Brands";
                    case labelStatus_InvType:
                        return "Syncing Inventory Types";
                    case labelStatus_Product:
                        return "Syncing Product Catalog";
                    case labelStatus_PurchaseOrder:
                        return "Syncing PurchaseOrders";
                    case labelStatus_Transaction:
                        return "Syncing Transactions";
                    case labelStatus_Complete:
                        return "Complete";
                    default:
                        break;
                }
            }
            return langObject.LabelValue;
        }

        /// <summary>
        /// This runs on a background thread, so LoadingData must not touch controls directly; every
        /// UI update goes through ReportProgress.
        /// </summary>
        private void bgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            LoggingService.Instance.LogInfo("bgwLoading_DoWork called", GlobalPM.Instance.LoggingLevel);
            LoadingData();
        }
        private void LoadingScreen_Load(object sender, EventArgs e)
        {
            // The worker is started in Load, so the form already exists. ProgressChanged and
            // RunWorkerCompleted are then raised back on this UI thread, which lets those handlers
            // set control properties directly.
            bgwLoading.RunWorkerAsync();
        }
        private void LoadingData()
        {
            try
            {
                //Dirty Timing
                string loadingtimingInformation = "Preload Data Timing:";
                // sw1 measures the whole preload. sw2 is stopped, appended to the timing text and
                // restarted around each step, so each timing line holds one step's duration. The
                // first interval of sw2 covers log archival as well as the network check.
                Stopwatch sw1 = Stopwatch.StartNew();
                Stopwatch sw2 = Stopwatch.StartNew();
                // Log cleanup runs before the network check, so it happens even when loading is
                // then aborted.
                HandleLogFileArchival();
                //check for network
                _networkAvailable = NetworkInterface.GetIsNetworkAvailable();
                if (!_networkAvailable)
                {
                    LoggingService.Instance.LogInfo("No network available,please check wifi settings or wired connection", GlobalPM.Instance.LoggingLevel);
                    // Setting _loadAborted before returning makes the completion handler close
                    // with Abort. The return also skips every later step, including the Complete
                    // report.
                    _loadAborted = true;
                    return;
                }
                LoggingService.Instance.LogInfo("Network Available", GlobalPM.Instance.LoggingLevel);
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}GetIsNetworkAvailable Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // If PersistenceManager is null, the ?. operator gives null, and null does not
                // equal false. So only a manager that exists but is not connected aborts the load
                // here.
                if (GlobalPM.Instance.PersistenceManager?.IsConnected == false)
                {
                    LoggingService.Instance.LogInfo("PersistenceManager is not connected", GlobalPM.Instance.LoggingLevel);
                    _loadAborted = true;
                    return;
                }
                LoggingService.Instance.LogInfo("PersistenceManager Connected", GlobalPM.Instance.LoggingLevel);
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}Check PM Connected Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // The progress value grows step by step. With every optional step enabled and the
                // catalog not paged, the reported values are 1, 8, 10, 12, 14, 16, 22, 26, 30, 34,
                // 38, 42, with 42 repeated for products, and then 100. Disabling workstations and
                // employees drops the customer report from 22 to 18.
                int progress = 0;
                string statusMessage = string.Empty;
                // Call CompanyInfo
                statusMessage = GetStatusLabelValue(labelStatus_CompanyInfo);
                // AWS settings load before the first progress report. This call has no catch of
                // its own, so an exception from it goes to the outer catch and ends the preload.
                GlobalPM.Instance.LoadAWSSettings();
                progress++;
                LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                bgwLoading.ReportProgress(progress, statusMessage);
                LoadCompanyInfo();
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadCompanyInfo Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                progress += 7;
                // This status text is a literal and does not go through the language pack.
                bgwLoading.ReportProgress(progress, "Syncing ReturnTypes");
                // LoadReturnTypes rethrows persistence server errors, so such an error stops the
                // preload here. The remaining steps do not run, and because _loadAborted stays
                // false the form still closes with OK.
                LoadReturnTypes();
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadReturnTypes Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // Call InvGroup
                statusMessage = GetStatusLabelValue(labelStatus_InvGroup);
                progress += 2;
                LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                bgwLoading.ReportProgress(progress, statusMessage);
                // Besides loading the locations, this step selects the license's location and
                // stores it in GlobalPM.InvGroup.
                LoadInvGroups();
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadInvGroups Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // Call SecurityGroup
                statusMessage = GetStatusLabelValue(labelStatus_SecurityGroup);
                progress += 2;
                LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                bgwLoading.ReportProgress(progress, statusMessage);
                LoadSecurityGroups();
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadSecurityGroups Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                // Each optional step is gated by a StartupConfiguration flag. When a flag is off,
                // no progress is added, and the timing line is still written but only covers the
                // time between the sw2 restarts.
                if (Configuration.StartupConfiguration.Default.Workstations)
                {
                    // Call Workstation
                    statusMessage = GetStatusLabelValue(labelStatus_Workstation);
                    progress += 2;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadWorkstations();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadWorkstations Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                if (Configuration.StartupConfiguration.Default.Employees)
                {
                    // Call Employee
                    statusMessage = GetStatusLabelValue(labelStatus_Employee);
                    progress += 2;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadEmployees();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadEmployees Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                // Customers are preloaded only when the customer list does not use paging and the
                // configuration enables them; both conditions must hold.
                if (!GlobalPM.Instance.CustomerListUsePaging)
                {
                    if (Configuration.StartupConfiguration.Default.Customers)
                    {
                        // Call Customer
                        statusMessage = GetStatusLabelValue(labelStatus_Customer);
                        progress += 6;
                        bgwLoading.ReportProgress(progress, statusMessage);
                        LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                        LoadCustomers();                        
                    }
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadCustomers Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                if (Configuration.StartupConfiguration.Default.Vendors)
                {
                    // Call Vendor
                    statusMessage = GetStatusLabelValue(labelStatus_Vendor);
                    progress += 4;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadVendors();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadVendors Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                if (Configuration.StartupConfiguration.Default.Departments)
                {
                    // Call Departments
                    statusMessage = GetStatusLabelValue(labelStatus_Department);
                    progress += 4;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadDepartments();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadDepartments Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();

                if (Configuration.StartupConfiguration.Default.Categories)
                {
                    // Call Categories
                    statusMessage = GetStatusLabelValue(labelStatus_Category);
                    progress += 4;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadCategories();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadCategories Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // Call Brands
                if (Configuration.StartupConfiguration.Default.Brands)
                {
                    statusMessage = GetStatusLabelValue(labelStatus_Brand);
                    progress += 4;
                    LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                    bgwLoading.ReportProgress(progress, statusMessage);
                    LoadBrands();                    
                }
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadBrands Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // Call ProductStatuses
                statusMessage = GetStatusLabelValue(labelStatus_InvType);
                progress += 4;
                LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                bgwLoading.ReportProgress(progress, statusMessage);
                LoadProductStatuses();
                sw2.Stop();
                loadingtimingInformation += $"{Environment.NewLine}LoadProductStatuses Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                sw2 = Stopwatch.StartNew();
                // The product timing line, the sw1 total and the trace log of the timing text are
                // all written only inside this branch. When the catalog uses paging, the timing
                // text is built but not logged.
                if (!GlobalPM.Instance.CompanySettings.UseProductCatalogPaged)
                {
                    if (Configuration.StartupConfiguration.Default.Product)
                    {
                        // Call Product
                        statusMessage = GetStatusLabelValue(labelStatus_Product);
                        // Progress is reported before the 8 is added, so during the product load
                        // the bar shows the earlier value (42 when every step ran). The larger
                        // value is never reported, because the next report is the jump to 100.
                        bgwLoading.ReportProgress(progress, statusMessage);
                        LoggingService.Instance.LogInfo(statusMessage, GlobalPM.Instance.LoggingLevel);
                        GetProductViewPaged();
                        progress += 8;
                    }
                    sw2.Stop();
                    loadingtimingInformation += $"{Environment.NewLine}LoadProducts Total Milliseconds: {sw2.Elapsed.TotalMilliseconds}";
                    sw1.Stop();
                    loadingtimingInformation += $"{Environment.NewLine}Loading Total Milliseconds: {sw1.Elapsed.TotalMilliseconds}";
                    LoggingService.Instance.LogTrace(loadingtimingInformation, GlobalPM.Instance.LoggingLevel);
                }


                // This call has no catch of its own, so an RPC error goes to the outer catch and
                // skips the Complete report.
                CheckWorkOrderDetailStatuses();

                statusMessage = GetStatusLabelValue(labelStatus_Complete);
                // Completion always reports 100, whatever value the running progress total
                // reached.
                bgwLoading.ReportProgress(100, statusMessage);
            }
            catch(Exception ex)
            {
                // The exception is logged and its message shown, then the method returns normally,
                // so the worker completes and the form closes.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance?.ExCoreInfo, true);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Check for and delete any log files more than thirty days old
        /// </summary>
        private void HandleLogFileArchival()
        {
            // The log folder is created if it is missing. Then every top-level file matching
            // "Debuglog.bak*.xml" is deleted when its last write plus 30 days is at or before now.
            // For example, a backup written 30 days and 2 hours ago gets a cutoff 2 hours in the
            // past, Compare returns a negative value, and the file is deleted. One written 29 days
            // ago gets a cutoff a day ahead and is kept.
            try
            {
                string logFilePath = HeadOffice2_5.Properties.Settings.Default.LogFilePath;
                if (!Directory.Exists(logFilePath))
                {
                    Directory.CreateDirectory(logFilePath);
                }
                
                string[] filePathList = System.IO.Directory.GetFiles(logFilePath, "Debuglog.bak*.xml", System.IO.SearchOption.TopDirectoryOnly);
                foreach (string filePathString in filePathList)
                {
                    FileInfo fileInfo = new FileInfo(filePathString);
                    DateTime currentDateTime = DateTime.Now;
                    DateTime lastWriteTimeDateTime = fileInfo.LastWriteTime;
                    DateTime oldFileDateTime = lastWriteTimeDateTime.AddDays(30);
                    if (DateTime.Compare(oldFileDateTime, currentDateTime) <= 0)
                    {
                        fileInfo.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // The first IO error ends cleanup of the remaining files but is only logged, so
                // the preload continues.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

        }

        /// <summary>
        /// The returned list is not kept here. Only PersistenceServerException is caught, logged
        /// and rethrown so that LoadingData stops. Any other exception type passes through this
        /// method without being logged here.
        /// </summary>
        private void LoadReturnTypes()
        {
            try
            {
                EntityList<ReturnType> returnTypes = EntityTools.GetReturnTypes(GlobalPM.Instance.PersistenceManager, QueryStrategy.DataSourceThenCache, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (IdeaBlade.Persistence.PersistenceServerException ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
        }

        /// <summary>
        /// Queries Brand with no clause added. Any error is logged and swallowed, so the preload
        /// moves on to the next step.
        /// </summary>
        private void LoadBrands()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Brand));
                EntityList<Brand> brands = GlobalPM.Instance.GetEntities<Brand>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Only product statuses whose company code matches GlobalPM.CompanyCode are requested.
        /// Errors are logged and do not stop the preload.
        /// </summary>
        private void LoadProductStatuses()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(ProductStatus));
                qry.AddClause(ProductStatus.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<ProductStatus> productstatuses = GlobalPM.Instance.GetEntities<ProductStatus>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// AddSpan fetches each security group's SecurityGroupPermission rows in the same query,
        /// alongside the company's groups.
        /// </summary>
        private void LoadSecurityGroups()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(SecurityGroup));
                qry.AddClause(SecurityGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                qry.AddSpan(EntityRelations.SecurityGroup_SecurityGroupPermission);
                EntityList<SecurityGroup> securityGroups = GlobalPM.Instance.GetEntities<SecurityGroup>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Requests the company's purchase orders, with their PurchaseOrderDetail rows attached
        /// through a span. Errors are only logged.
        /// </summary>
        private void LoadPurchaseOrders()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(PurchaseOrder));
                qry.AddClause(PurchaseOrder.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                qry.AddSpan(EntityRelations.PurchaseOrder_PurchaseOrderDetail);
                EntityList<PurchaseOrder> securityGroups = GlobalPM.Instance.GetEntities<PurchaseOrder>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads active products only (Inactive equals false) through the view service. It fetches
        /// non-overlapping pages whose size comes from ProductSyncPageSize, and uses GlobalPM's
        /// query strategy rather than a fixed one. The service is disposed when the using block
        /// ends.
        /// </summary>
        private void GetProductViewPaged()
        {
            try
            {
                EntityList<viewProductListHO> viewProdutList = new EntityList<viewProductListHO>();
                using (viewProductListHOService s = new viewProductListHOService())
                {
                    RdbQuery qry = new RdbQuery(typeof(viewProductListHO));
                    qry.AddClause(viewProductListHO.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    PagedRdbQuery pr = new PagedRdbQuery(qry)
                    {
                        PageSize = Configuration.PagedQueries.Default.ProductSyncPageSize,
                        PagesShouldOverlap = false
                    };

                    EntityList<viewProductListHO> viewProduct = s.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pr, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void LoadCategories()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Category));
                qry.AddClause(Category.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Category> categories = GlobalPM.Instance.GetEntities<Category>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void LoadDepartments()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Department));
                qry.AddClause(Department.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Department> deps = GlobalPM.Instance.GetEntities<Department>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void LoadVendors()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Vendor));
                qry.AddClause(Vendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Vendor> vendors = GlobalPM.Instance.GetEntities<Vendor>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Customer rows from the primary-detail view are fetched in non-overlapping pages of
        /// CustomerSyncPageSize, active ones only. totalCount starts at 0 and is added to once, so
        /// the traced count equals the number of rows returned.
        /// </summary>
        private void LoadCustomers()
        {
            try
            {
                int custPageSize = Configuration.PagedQueries.Default.CustomerSyncPageSize;
                int totalCount = 0;
                RdbQuery qry = new RdbQuery(typeof(viewCustomerPrimaryDetail));
                qry.AddClause(viewCustomerPrimaryDetail.InactiveEntityColumn, EntityQueryOp.EQ, false);
                using (viewCustomerPrimaryDetailService service = new viewCustomerPrimaryDetailService())
                {
                    PagedRdbQuery pr = new PagedRdbQuery(qry)
                    {
                        PageSize = custPageSize,
                        PagesShouldOverlap = false
                    };
                    EntityList<viewCustomerPrimaryDetail> list = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, pr, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    totalCount += list.Count;
                    LoggingService.Instance.LogTrace($"Inital Load Of Customers Count: {totalCount}", GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Employees are limited to the current company code. Failures are logged and swallowed.
        /// </summary>
        private void LoadEmployees()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Employee));
                qry.AddClause(Employee.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Employee> employees = GlobalPM.Instance.GetEntities<Employee>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Workstations are limited to the current company code. Failures are logged and swallowed.
        /// </summary>
        private void LoadWorkstations()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(Workstation));
                qry.AddClause(Workstation.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Workstation> Workstations = GlobalPM.Instance.GetEntities<Workstation>(qry, QueryStrategy.DataSourceThenCache);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads the company's locations, then picks the first one whose InvGroupId equals the
        /// license's. If none matches, FirstOrDefault gives null and GlobalPM.InvGroup is set to
        /// null. If the query throws, the assignment is skipped and GlobalPM.InvGroup keeps its
        /// earlier value.
        /// </summary>
        private void LoadInvGroups()
        {
            try
            {
                RdbQuery qry = new RdbQuery(typeof(InvGroup));
                qry.AddClause(InvGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<InvGroup> Locations = GlobalPM.Instance.GetEntities<InvGroup>(qry, QueryStrategy.DataSourceThenCache);
                InvGroup invGroup = Locations.FirstOrDefault(i => i.InvGroupId.Equals(license.InvGroupId));
                GlobalPM.Instance.InvGroup = invGroup;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// DataSourceThenCache is used when GlobalPM reports a connection, otherwise Normal. If the
        /// list is null or empty, GlobalPM's CompanyInfo, CompanyLabel and CompanySettings are left
        /// unchanged. Otherwise the first CompanyInfo wins, and the label and settings each take
        /// its first child, or null through the ?. chain.
        /// </summary>
        private void LoadCompanyInfo()
        {
            try
            {
                using (CompanyInfoService companyInfoService = new CompanyInfoService())
                {
                    EntityList<CompanyInfo> companyInfoList = companyInfoService.GetByCompanyCode(GlobalPM.Instance.PersistenceManager, license.CompanyCode, EntityServices.Services.LoggingService.Instance, (GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal), GlobalPM.Instance.LoggingLevel);

                    if (companyInfoList != null && companyInfoList.Any())
                    {
                        GlobalPM.Instance.CompanyInfo = companyInfoList.FirstOrDefault();
                        GlobalPM.Instance.CompanyLabel = GlobalPM.Instance.CompanyInfo?.CompanyLabels?.FirstOrDefault();
                        GlobalPM.Instance.CompanySettings = GlobalPM.Instance.CompanyInfo?.CompanySettingses?.FirstOrDefault();
                        LoggingService.Instance.LogInfo("CompanyInfo " + GlobalPM.Instance.CompanyInfo.CompanyName, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// UserState is the status string passed to every ReportProgress call in LoadingData. The
        /// percentage is written into the marquee bar's Text as, for example, "42%".
        /// </summary>
        private void bgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            labelStatus.Text = e.UserState.ToString();
            progressBarControl.Text = string.Format("{0}%", e.ProgressPercentage);
        }

        /// <summary>
        /// Completion sets DialogResult to OK and closes, including after an exception was
        /// caught inside LoadingData. It sets Abort when the network or connection check stopped the load.
        /// </summary>
        private void bgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoggingService.Instance.LogInfo("bgwLoading_RunWorkerCompleted", GlobalPM.Instance.LoggingLevel);
            int exceptionCount = LoggingService.Instance.GetExceptionCount();
            this.DialogResult = _loadAborted ? DialogResult.Abort : DialogResult.OK;
            this.Close();
        }

        private void CheckWorkOrderDetailStatuses()
        {
            // Sends the six required default status names, together with the company code, in a
            // single RPC. The returned result is not examined here, and there is no catch, so a
            // thrown exception ends LoadingData through its outer catch.
            List<string> requiredDefaultStatuses = new List<string>();
            requiredDefaultStatuses.Add("UNASSIGNED");
            requiredDefaultStatuses.Add("ASSIGNED");
            requiredDefaultStatuses.Add("IN-PROGRESS");
            requiredDefaultStatuses.Add("PENDING RECEIVING");
            requiredDefaultStatuses.Add("WAITING ON CUSTOMER FEEDBACK");
            requiredDefaultStatuses.Add("WORK COMPLETE");

            RPCResult result = DatabaseUpdateRPC.CheckDefaultWebOrderDetailStatuses_RPC(GlobalPM.Instance.PersistenceManager, requiredDefaultStatuses, GlobalPM.Instance.CompanyCode);
        }

    }
}
