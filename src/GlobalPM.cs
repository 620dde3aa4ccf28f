/*
 * Holds the client's shared session state in one lazily created instance. That state covers the
 * persistence manager, the logged-in employee, the workstation, company info and settings, and
 * values derived from them, with fallbacks for when they are not loaded yet. Entity reads go
 * through helpers that pass one fixed query strategy. Saves go through mutex-guarded or retrying
 * wrappers that reconnect first and then reject changes or run cleanup on failure. Workstation
 * printer layouts load on a background worker into a dictionary keyed by printer layout id, which
 * later lookups read. Application updates are checked through the deployment API, and repeated
 * server-error logging is throttled.
 */
using DevExpress.UserSkins;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Services;
using HeadOffice2_5.Properties;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using RT_CoreUi.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Deployment.Application;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Amazon;
using Amazon.S3;
using RT2_5.Models.Enums;
using RT_CoreUi.AWS;
using Form = RT2_5.Models.Unmapped.Form;

namespace HeadOffice2_5
{
    public sealed class GlobalPM
    {
        /// <summary>
        /// Gets the single shared instance of the <see cref="GlobalPM"/> class.
        /// </summary>
        public static GlobalPM Instance { get { return lazy.Value; } }
        /// <summary>
        /// Lazy&lt;T&gt; with its default mode runs the private constructor once, on the first read
        /// of Instance, even if several threads read it at the same time; every later read returns
        /// that same object.
        /// </summary>
        private static readonly Lazy<GlobalPM> lazy = new Lazy<GlobalPM>(() => new GlobalPM());
        /// <summary>
        /// Non-null only while a layout load is in flight. LoadWorkstationPrinterLayouts starts a
        /// new worker only when this is null, and the completion handler disposes it and sets it
        /// back to null so a later call can reload.
        /// </summary>
        private BackgroundWorker _bgwWkstLayouts;
        /// <summary>
        /// Static and shared by both SaveEntitiesSafely overloads, so only one of those saves runs
        /// at a time across threads. A Mutex must be released on the thread that acquired it, which
        /// the finally blocks do.
        /// </summary>
        private static Mutex saveLock = new Mutex();
        /// <summary>
        /// Maps an exception message to the last time it was logged with the flag set; created on
        /// the first server error and used to throttle repeats to one flagged log per message every
        /// five minutes.
        /// </summary>
        private Dictionary<string, DateTime> _exceptionDictionary;
        private TimeSpan _queryTimeout = new TimeSpan(0, 2, 0);
        private EntityList<WorkstationPrinterLayout> _wkstLayouts = new EntityList<WorkstationPrinterLayout>();
        /// <summary>
        /// Shared quantity cache keyed by a long id. It is exposed through CompanyQtyDictionary
        /// together with a watermark date that starts at a fixed value set in the constructor.
        /// </summary>
        private Dictionary<long, decimal> _companyQtyDictionary;
        private DateTime _companyQtyMaxModifyDate;
        private AWSS3 _awss3;

        /// <summary>
        /// Default Class Constructor
        /// </summary>
        private GlobalPM()
        {
            this.StartUpTime = DateTime.Now;
            this.CurrencySymbol = NumberFormatInfo.CurrentInfo.CurrencySymbol;
            this.Forms = new List<Form>();
            // Worked out once here, so the displayed product version does not change after an
            // update is downloaded while the program is running.
            this.ProductVersion = this.GetProductVersion();
            this.EmployeePermissions = new List<string>();
            this._companyQtyDictionary = new Dictionary<long, decimal>();
            this._companyQtyMaxModifyDate = new DateTime(2019, 1, 1);
        }

        /// <summary>
        /// Time the program was started
        /// </summary>
        public DateTime StartUpTime { get; }

        /// <summary>
        /// Currency symbol of the current culture
        /// </summary>
        public string CurrencySymbol { get; }

        /// <summary>
        /// Stores the Language Pack Set for the current user
        /// </summary>
        public List<Form> Forms { get; set; }

        /// <summary>
        /// Locales the use for multi language
        /// </summary>
        public bool UseNonEnglishLang { get; set; }

        /// <summary>
        /// Retrieves the language data for the specified language code. 
        /// </summary>
        /// <param name="lang"></param>
        /// <see cref="System.Globalization.CultureInfo"/>
        /// <param name="formName"></param>
        /// <param name="logger"></param>
        /// <param name="getFresh"></param>
        /// <returns>Form</returns>
        internal Form GetLanguagePackForForm(CultureInfo lang, string formName, ILoggingService logger, bool getFresh = false)
        {
            // The language pack is cached for the whole session. It is fetched when nothing has
            // been loaded, when the last load returned an empty or null list, or when the caller
            // asks for a fresh copy; otherwise the lang argument is ignored and the cached list is
            // reused.
            if (this.Forms?.FirstOrDefault() == null || getFresh)
            {
                // lang.Name is the culture name, for example "fr-CA", and the loaded list replaces
                // any earlier one for every form.
                this.Forms = EntityServices.Utilities.LanguageService.GetLanguageLabels(lang.Name, logger, this.ExCoreInfo);
            }

            // Matching is exact and case-sensitive, and the result is null when no form in the
            // pack has the requested name.
            return this.Forms.FirstOrDefault(i => i.Name.Equals(formName));
        }

        /// <summary>
        ///  Retrieves exemptions for inventory posts
        /// </summary>
        public bool EnableTaxCatgExemptions
        {
            // When company settings have not been loaded yet, this reports exemptions as enabled.
            get => Instance.CompanySettings?.EnableTaxCatgExemptions ?? true;
        }

        /// <summary>
        /// Grabs the users company label
        /// </summary>
        public CompanyLabel CompanyLabel { get; set; }

        /// <summary>
        /// Object to work with database through persistence manager
        /// </summary>
        public PersistenceManager PersistenceManager { get; set; }

        /// <summary>
        /// Setting for Idea Blade At Runtime Environment
        /// </summary>
        public QueryStrategy ActiveQueryStrategy
        {
            // Fixed for the session; GetQueryStrategy returns it, so every query helper in this
            // class and every service call that passes GetQueryStrategy() uses the same strategy.
            get => QueryStrategy.DataSourceThenCache;
        }

        /// <summary>
        /// Employee Object for the currently logged in employee
        /// </summary>
        public Employee Employee { get; internal set; }

        /// <summary>
        /// Workstation Object for current workstation
        /// </summary>
        public Workstation Workstation { get; internal set; }

        /// <summary>
        /// Stores Logging Level from database for programgic reference
        /// </summary>
        public string LoggingLevel
        {
            // Falls back to "TRACE" when no workstation is set or its level is null, empty or
            // whitespace, so logging before login uses that level.
            get => string.IsNullOrWhiteSpace(this.Workstation?.LoggingLevel) ? "TRACE" : this.Workstation.LoggingLevel;
        }

        /// <summary>
        /// Stores CompanyInfo Object
        /// </summary>
        public CompanyInfo CompanyInfo { get; internal set; }

        /// <summary>
        /// Stores WebStoreProvider Object
        /// </summary>
        public WebStoreProvider WebStoreProvider { get; internal set; }

        /// <summary>
        /// Stores the Web Store Provider Id
        /// </summary>
        public long WebStoreProviderId
        {
            // 0 stands for "no provider loaded".
            get => this.WebStoreProvider?.Id ?? 0;
        }

        /// <summary>
        /// Returns True when the API connection is API2CART
        /// </summary>
        public bool IsApi2Cart
        {
            // The three provider checks compare the provider's name with a fixed string using
            // exact, case-sensitive equality, and return false when no provider or name is loaded.
            get => this.WebStoreProvider?.Name?.Equals("Api2Cart") ?? false;
        }

        /// <summary>
        /// Returns True when the API connection is API2CART v1.1
        /// </summary>
        public bool IsApi2Cart_v1_1
        {
            get => this.WebStoreProvider?.Name?.Equals("Api2Cart v1.1") ?? false;
        }

        /// <summary>
        /// Returns True when the API connection is Shopify API
        /// </summary>
        public bool IsShopify
        {
            get => this.WebStoreProvider?.Name?.Equals("Shopify") ?? false;
        }

        /// <summary>
        /// Stores InvGroup Object
        /// </summary>
        public InvGroup InvGroup { get; internal set; }

        /// <summary>
        /// Stores User Operating Version
        /// </summary>
        public string OperatingVersion { get; internal set; }

        /// <summary>
        /// Returns Currency CostFormatString
        /// </summary>
        public string CostFormatString
        {
            // Builds a .NET currency format string. CostDecimalPlaces 4 gives "C4" and 0 gives
            // "C2". With no company loaded, the comparison with 0 is false and the null count
            // prints as nothing, giving "C", which uses the culture's default decimal count.
            get => $"C{(this.CompanyInfo?.CostDecimalPlaces == 0 ? 2 : this.CompanyInfo?.CostDecimalPlaces)}";
        }

        /// <summary>
        /// Stores Login Status of current employee
        /// </summary>
        public bool IsLoggedIn { get; internal set; }

        /// <summary>
        /// Uses PersistenceManager to check if connected to database
        /// </summary>
        /// <returns>True if still connected to database.</returns>
        public bool IsConnected => ConnectedToPM();

        public bool ConnectedToPM()
        {
            // Reads the shared instance's manager and logging level rather than parameters, so it
            // reports on the session's connection whatever object it is called on.
            return EntityServices.Utilities.PmUtilities.IsConnected(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Stores AllowWOM on/off state
        /// </summary>
        public bool AllowWOM { get; internal set; }

        /// <summary>
        /// Stores Company Code from CompanyInfo Object
        /// </summary>
        public long CompanyCode
        {
            get => this.CompanyInfo?.CompanyCode ?? 0;
        }

        /// <summary>
        /// Stores CompanyName from CompanyInfo Object
        /// </summary>
        public string CompanyName
        {
            get => this.CompanyInfo?.CompanyName ?? string.Empty;
        }

        /// <summary>
        /// Stores InvGroup Id from CompanyInfo Object
        /// </summary>
        public long InvGroupId
        {
            get => this.InvGroup?.InvGroupId ?? 0;
        }

        /// <summary>
        /// Stores Investory Group Name from CompanyInfo Object
        /// </summary>
        public string InvGroupName
        {
            get => this.InvGroup?.DisplayName ?? string.Empty;
        }

        /// <summary>
        /// Stores Workstation Name form Workstation Object
        /// </summary>
        public string WorkstationName
        {
            get => this.Workstation?.WorkstationName ?? string.Empty;
        }

        /// <summary>
        /// Stores Username from Employee Object
        /// </summary>
        public string Username
        {
            get => this.Employee?.UserName ?? string.Empty;
        }

        /// <summary>
        /// Stores User Layout Directory from Config File
        /// </summary>
        public string UserLayoutsDirectory { get; internal set; }

        public bool UserIsInactive { get; set; }

        /// <summary>
        /// Network State of local connection
        /// </summary>
        public string NetworkState { get; internal set; }

        /// <summary>
        /// Stores Company Code through the running the program
        /// </summary>
        public int LicenseCompanyId { get; set; }

        /// <summary>
        /// Retrieves the current Query Strategy
        /// </summary>
        /// <returns>Query strategy</returns>
        internal QueryStrategy GetQueryStrategy()
        {
            // Used by the query helpers and services below; it returns the fixed
            // ActiveQueryStrategy.
            return this.ActiveQueryStrategy;
        }

        /// <summary>
        /// True when the connection to the database is through a Local Area Network (LAN)
        /// </summary>
        public bool IsLAN { get; set; }

        /// <summary>
        /// Starts an asynchronous load of this workstation's enabled printer layouts. Until it
        /// completes, WorkstationLayouts keeps its previous contents, which start empty, so lookups
        /// made early return nothing.
        /// </summary>
        public void LoadWorkstationPrinterLayouts()
        {
            try
            {
                // A call made while a load is still running is ignored rather than queuing a
                // second load.
                if (_bgwWkstLayouts == null)
                {
                    _bgwWkstLayouts = new BackgroundWorker();
                    _bgwWkstLayouts.DoWork += _bgwWkstLayouts_DoWork;
                    _bgwWkstLayouts.RunWorkerCompleted += _bgwWkstLayouts_RunWorkerCompleted;
                    // RunWorkerAsync returns at once; DoWork runs on a thread-pool thread and the
                    // completion handler publishes the results.
                    _bgwWkstLayouts.RunWorkerAsync ();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Returns a list with zero or one entry: the layout stored for the id in the dictionary
        /// that the background load built.
        /// </summary>
        public EntityList<WorkstationPrinterLayout> GetWorkstationPrinterLayouts(long printerLayoutId)
        {
            EntityList<WorkstationPrinterLayout> results = new EntityList<WorkstationPrinterLayout>();
            try
            {
                if (WorkstationLayouts.TryGetValue(printerLayoutId, out WorkstationPrinterLayout value))
                {
                    results.Add(value);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return results;
        }

        /// <summary>
        /// Runs off the calling thread. It needs Workstation and PersistenceManager to be set; if
        /// Workstation is null, the exception is caught and logged, and _wkstLayouts keeps its
        /// previous list.
        /// </summary>
        private void _bgwWkstLayouts_DoWork(object sender, DoWorkEventArgs e)
        {
            var sw = Stopwatch.StartNew();
            try
            {
                using (var service = new WorkstationPrinterLayoutService())
                {
                    var criteria = new WorkstationPrinterLayoutSearchDTO()
                    {
                        WorkstationId = Instance.Workstation.WorkstationId,
                        IsEnabled = true
                    };

                    // The fetched list is stored in a field rather than in e.Result, so the
                    // completion handler reads it from the field.
                    this._wkstLayouts = service.SearchBy(Instance.PersistenceManager, criteria, LoggingService.Instance, Instance.GetQueryStrategy(), Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
            }
            // Logs the elapsed fetch time whether the fetch succeeded or failed, since the timing
            // line follows the try block.
            LoggingService.Instance.LogTrace("Load WorkstationLayouts", LogLineUtil.Timing("Get Entities", ref sw), Instance.LoggingLevel);
        }

        /// <summary>
        /// BackgroundWorker raises this on the synchronization context captured when the worker
        /// started, so when the load is started from the UI thread, the dictionary is replaced on
        /// that thread.
        /// </summary>
        private void _bgwWkstLayouts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Keeps the first layout for each printer layout id. For example, rows with
                // PrinterLayoutId 7, 7 and 9 give keys 7 and 9, with 7 mapped to the first of its
                // two rows. The whole dictionary is replaced, not merged.
                WorkstationLayouts = _wkstLayouts
                    .GroupBy(g => g.PrinterLayoutId)
                    .ToDictionary(x => x.Key, y => y.FirstOrDefault());

                // Unhooking, disposing and nulling the worker lets a later
                // LoadWorkstationPrinterLayouts call start a fresh load.
                _bgwWkstLayouts.RunWorkerCompleted -= _bgwWkstLayouts_RunWorkerCompleted;
                _bgwWkstLayouts.DoWork -= _bgwWkstLayouts_DoWork;
                _bgwWkstLayouts.Dispose();
                _bgwWkstLayouts = null;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Maps a transaction type to the workstation's configured layout id and returns that
        /// layout from the loaded dictionary. Workstation must be set.
        /// </summary>
        internal PrinterLayout GetPrinterLayoutByTransactionType(long transactionTypeId)
        {
            long printerLayoutId = 0;
            // Point-of-sale sales, point-of-sale returns and sales invoices share the sales
            // receipt layout.
            if (transactionTypeId.Equals((long)TranactionTypes.PointOfSale) || transactionTypeId.Equals((long)TranactionTypes.PointOfSaleReturn) || transactionTypeId.Equals((long)TranactionTypes.SalesInvoice))
            {
                printerLayoutId = Instance.Workstation.SalesReceiptLayoutId ?? 0;
            }
            else if (transactionTypeId.Equals((long)TranactionTypes.SalesOrder))
            {
                printerLayoutId = Instance.Workstation.SalesOrderReceiptLayoutId ?? 0;
            }
            else if (transactionTypeId.Equals((long)TranactionTypes.Estimate))
            {
                printerLayoutId = Instance.Workstation.EstimateLayoutId ?? 0;
            }

            // Types not listed above, and workstations with no layout configured, look up key 0.
            // That yields null unless a layout happens to be stored under id 0; a null entry also
            // gives null through the null-conditional access.
            Instance.WorkstationLayouts.TryGetValue(printerLayoutId, out WorkstationPrinterLayout value);
            return value?.PrinterLayout;
        }

        /// <summary>
        /// Saves entities to database while tracking network connection
        /// </summary>
        /// <returns>Returns results of save attempt</returns>
        public SaveResultWrapper SaveEntitiesSafely(ILoggingService logger, string loggingLevel)
        {
            // Both save overloads share this mutex, so only one save runs at a time across
            // threads. The mutex is released in a finally block, so it is freed however the
            // save ends.
            saveLock.WaitOne();
            try
            {
            SaveResultWrapper wrapper = new SaveResultWrapper();
            logger.LogInfo("Entering SaveEntitiesSafely", loggingLevel);
            // If reconnecting fails, both failure kinds are only logged and the method still goes
            // on to call SaveChanges below.
            if (!Instance.PersistenceManager.IsConnected)
            {
                try
                {
                    Instance.PersistenceManager.Connect();
                    logger.LogInfo("Persistence Manager is Connected", loggingLevel);
                }
                catch (PersistenceServerException ex)
                {
                    logger.LogInfo("Persistence Manager Connection Failed", loggingLevel);
                    logger.LogException(ex, Instance.ExCoreInfo);
                }
                catch (Exception ex)
                {
                    logger.LogInfo("Persistence Manager Connection Failed", loggingLevel);
                    logger.LogException(ex, Instance.ExCoreInfo);
                }
            }

            try
            {
                // Saves everything pending in the manager. Only PersistenceManagerSaveException is
                // caught here; any other exception leaves the method after the finally block has
                // released the mutex.
                wrapper.SaveResult = GlobalPM.Instance.PersistenceManager.SaveChanges();
            }
            catch (PersistenceManagerSaveException ex)
            {
                // The connection-lost flag is set only when the machine reports no available
                // network interface at all; other save failures leave it false.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    wrapper.ConnectionLostDurringSave = true;
                }

                // This call reads the company, workstation and employee names, so all three must
                // be loaded when a save fails. It also passes the exception-reporting keys from
                // the application settings with the send flag set to true.
                logger.LogException(ex, loggingLevel, Instance.CompanyInfo.CompanyName, Instance.Workstation.WorkstationName, Instance.Employee.UserName, true, Instance.CompanyInfo.CompanyName + " HeadOffice 2.5 Exception", "Exception:" + ex.Message + " \r\n StackTrace" + ex.StackTrace, Settings.Default.ClickUpApiKey, Settings.Default.ClickUpListHO_Ex_List_Id);
                // Discards every pending change in the shared manager, not only this caller's
                // changes, so the cache matches the database after a failed save.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                logger.LogInfo("Save failed Rejecting changes, Exception: " + ex.Message + ".", loggingLevel);
            }

            return wrapper;
            }
            finally
            {
                saveLock.ReleaseMutex();
            }
        }

        /// <summary>
        /// Saves only the given entities, not everything pending in the manager, under the same
        /// mutex as SaveEntitiesSafely, with the same reconnect-then-save flow and failure
        /// handling.
        /// </summary>
        public SaveResultWrapper SaveEntitesSafely(EntityList<Entity> entites, ILoggingService logger, string loggingLevel)
        {
            saveLock.WaitOne();
            try
            {
            SaveResultWrapper wrapper = new SaveResultWrapper();
            logger.LogInfo("Entering SaveEntitiesSafely", loggingLevel);
            if (!Instance.PersistenceManager.IsConnected)
            {
                try
                {
                    Instance.PersistenceManager.Connect();
                    logger.LogInfo("Persistence Manager is Connected", loggingLevel);
                }
                catch (PersistenceServerException ex)
                {
                    logger.LogInfo("Persistence Manager Connection Failed", loggingLevel);
                    logger.LogException(ex, Instance.ExCoreInfo);
                }
                catch (Exception ex)
                {
                    logger.LogInfo("Persistence Manager Connection Failed", loggingLevel);
                    logger.LogException(ex, Instance.ExCoreInfo);
                }
            }

            try
            {
                // Ensure all entites are added to PersistenceManager before interogating
                foreach (var i in entites?.ToList()?.Where(i => i?.RowState == DataRowState.Detached))
                {
                    // Detached entities have to be attached to the shared manager first, or the
                    // manager could not save them.
                    if (i != null) Instance.PersistenceManager.AddEntity(i);
                }

                // PreSave Checks
                logger.LogInfo($"PreSave Check, Saving: {entites.Count} Entites", loggingLevel);
                var primaryKeys = entites.Select(s => s.PrimaryKey).ToList();
                var pkDebug = "Primarykeys:";
                foreach (var pk in primaryKeys)
                {
                    pkDebug += $"{Environment.NewLine}{pk}";
                }
                // Keeps the first entity for each primary key, so two copies of the same row are
                // not sent twice. For example, [A pk1 Added, A' pk1 Modified, B pk2 Unchanged, C
                // pk3 Modified] becomes [A, B, C].
                var uniqueEntities = entites.GroupBy(g => g.PrimaryKey).Select(s => s.FirstOrDefault()).ToList();
                EntityList<Entity> list = new EntityList<Entity>();
                // Only Added and Modified rows pass this filter, so the example gives [A, C].
                // Deleted entities in the list are not saved by this overload, and null entities
                // are dropped just before the save.
                list.AddRange(uniqueEntities.Where(w => w.RowState == DataRowState.Added || w.RowState == DataRowState.Modified).ToList());

                // Attempt Save to database
                wrapper.SaveResult = GlobalPM.Instance.PersistenceManager.SaveChanges(list.Where(w => w != null && !w.IsNullEntity).ToList());
            }
            catch (PersistenceManagerSaveException ex)
            {
                // Counts the requested entities by runtime type for the trace log, to show what
                // the failed batch contained.
                var groupByTypes = entites.GroupBy(g => g.GetType()).ToDictionary(x => x.Key, y => y.Count());
                var countDebug = "Type Counts in Save List:";
                foreach (var gp in groupByTypes)
                {
                    countDebug += $"{Environment.NewLine}{gp.Key}: {gp.Value}";
                }

                logger.LogTrace(countDebug, loggingLevel);

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    wrapper.ConnectionLostDurringSave = true;
                }
                logger.LogException(ex, loggingLevel, Instance.CompanyInfo.CompanyName, Instance.Workstation.WorkstationName, Instance.Employee.UserName, true, Instance.CompanyInfo.CompanyName + " HeadOffice 2.5 Exception", "Exception:" + ex.Message + " \r\n StackTrace" + ex.StackTrace, Settings.Default.ClickUpApiKey, Settings.Default.ClickUpListHO_Ex_List_Id);
                // As in the other overload, this rejects all pending changes in the shared
                // manager, including ones that were not in the list.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                logger.LogInfo("Save failed Rejecting changes, Exception: " + ex.Message + ".", loggingLevel);
            }
            
            return wrapper;
            }
            finally
            {
                saveLock.ReleaseMutex();
            }
        }

        /// <summary>
        /// Stores the employee permission keys in a list
        /// </summary>
        public List<string> EmployeePermissions { get; set; }

        /// <summary>
        /// Retrieves employee permissions from database
        /// </summary>
        public void RetrieveEmployeePermissions()
        {
            // Needs Employee to be set. The result replaces the whole cached permission list,
            // which EmployeeHasPermission then reads without going back to the database.
            EntityList<viewEmployeePermissions> perms = EntityServices.Utilities.EntityTools.GetEmployeePerms(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.Employee.EmployeeId);
            this.EmployeePermissions = perms.Select(s => s.Display).ToList();
        }

        /// <summary>
        /// Checks if Current Employee Has Permission
        /// </summary>
        /// <param name="permission"></param>
        /// <returns>true if user has permission</returns>
        public bool EmployeeHasPermission(string permission)
        {
            // Only the argument is trimmed; the match is exact and case-sensitive against the
            // Display values. The list stays empty until RetrieveEmployeePermissions runs, so
            // every check fails before that.
            return this.EmployeePermissions.Contains(permission.Trim());
        }

        /// <summary>
        /// Checks employee's permissions and prompts for security override if permission is denied
        /// </summary>
        /// <param name="permission"></param>
        /// <returns>true if employee has permission</returns>
        public bool EmployeeHasPermissionWithOverride(string permission)
        {
            bool hasPermission = true;
            if (this.EmployeeHasPermission(permission))
            {
                hasPermission = true;
            }
            else
            {
                // Shows a modal prompt for the missing permission, scoped to the current company
                // and inventory group.
                using (SecurityOverridePrompt sop = new SecurityOverridePrompt(this.PersistenceManager, this.CompanyCode, this.InvGroupId, permission, false, LoggingService.Instance, this.LoggingLevel))
                {
                    if (sop.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        long id = sop.ApprovedById;
                        // Access is granted only when the prompt closes with OK and returns a
                        // positive approver id; cancelling, or OK with an id of 0, denies it.
                        hasPermission = id > 0;
                    }
                    else
                    {
                        hasPermission = false;
                    }
                }
            }

            return hasPermission;
        }

        public void LogCurrentPersistenceOrder(ILoggingService logger, string loggingLevel)
        {
            try
            {
                var persistenceOrder = Instance.PersistenceManager.DefaultSaveOptions.PersistenceOrder;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Besides logging, this resets the manager's persistence order to the library's default
        /// order for its entity types. It writes the trace line only when the alpha check passes.
        /// </summary>
        public void LogDefaultPersistenceOrder(ILoggingService logger, string loggingLevel)
        {
            try
            {
                var defaultPersistenceOrder = Instance.PersistenceManager.DefaultSaveOptions.GetDefaultPersistenceOrder(Instance.PersistenceManager);
                Instance.PersistenceManager.DefaultSaveOptions.PersistenceOrder = defaultPersistenceOrder;

                if (EntityServices.Utilities.PmUtilities.CheckIsAlpha())
                {
                    string result = "Default Persistence Order:";
                    foreach (var type in defaultPersistenceOrder)
                    {
                        result += $"{Environment.NewLine}Type: {type}";
                    }

                    logger.LogTrace(result, loggingLevel);
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex, Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Resets the persistence order to the default order without logging anything; a failure is
        /// logged and leaves the order unchanged.
        /// </summary>
        public void ConfirmPersistenceOder(ILoggingService logger)
        {
            try
            {
                var po = Instance.PersistenceManager.DefaultSaveOptions.GetDefaultPersistenceOrder(Instance.PersistenceManager);
                this.PersistenceManager.DefaultSaveOptions.PersistenceOrder = po;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, this.ExCoreInfo);
            }
        }

        /// <summary>
        /// Replaces the save order with one sorted from the entity relations. A sort failure yields
        /// an empty list, and that empty list is assigned as the order.
        /// </summary>
        public void SetPersistenceOrder(ILoggingService logger)
        {
            try
            {
                var entityRelationsTopoSort = this.GetEntityRelationsTopoSort(logger);
                this.PersistenceManager.DefaultSaveOptions.PersistenceOrder = entityRelationsTopoSort;
            }
            catch (Exception ex)
            {
                logger.LogException(ex, this.ExCoreInfo);
            }
        }

        /// <summary>
        /// Builds the same sorted order as SetPersistenceOrder but only writes it to the trace log;
        /// the manager is not changed.
        /// </summary>
        public void LogEntityRelationsTopoSort(ILoggingService logger)
        {
            try
            {
                var entityRelationsTopoSort = this.GetEntityRelationsTopoSort(logger);

                string result = "Sorted Persistence Order:";
                foreach (var type in entityRelationsTopoSort)
                {
                    result += $"{Environment.NewLine}Type: {type}";
                }

                logger.LogTrace(result, this.ExCoreInfo.LoggingLevel);
            }
            catch (Exception ex)
            {
                logger.LogException(ex, this.ExCoreInfo);
            }
        }

        /// <summary>
        /// Returns the entity types sorted by their relations, or an empty list if reading the
        /// relations or sorting them throws.
        /// </summary>
        public List<Type> GetEntityRelationsTopoSort(ILoggingService logger)
        {
            var list = new List<Type>();
            try
            {
                ICollection<EntityRelation> relations = EntityRelation.GetEntityRelations();
                // The order comes from the relation sort; in a save order, types that other types
                // depend on need to come before the types that reference them.
                list = EntityRelationsTopoSort.Sort(relations).ToList();
            }
            catch (Exception ex)
            {
                logger.LogException(ex, this.ExCoreInfo);
            }
            return list;
        }

        /// <summary>
        /// Checks for Program Updates
        /// </summary>
        /// <param name="allowUpdate"></param>
        /// <param name="companyName"></param>
        /// <param name="workstationName"></param>
        /// <param name="userName"></param>
        /// <returns>True if Application needs to be restarted to apply updates</returns>
        public bool CheckForUpdates(bool allowUpdate, string companyName, string workstationName, string userName, ILoggingService logger, string loggingLevel)
        {
            // The return value reports whether an update was found; true is returned as soon as
            // the download starts, not when it finishes.
            logger.LogInfo("Starting Check For Updates", loggingLevel);
            if (allowUpdate)
            {
                logger.LogInfo("Checking For Updates", loggingLevel);
                UpdateCheckInfo info = null;
                // Updates work only for deployment-installed copies; a locally run build logs a
                // message and returns false.
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                    try
                    {
                        // Add Trust
                        System.ApplicationIdentity identity = new System.ApplicationIdentity(ad.UpdatedApplicationFullName);
                        // Adds a persisted, unrestricted trust for the updated application
                        // identity before the check, so installing the new version does not stop
                        // on a trust prompt.
                        System.Security.PermissionSet grantSet = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.Unrestricted);
                        System.Security.Policy.ApplicationTrust trust = new System.Security.Policy.ApplicationTrust(identity)
                        {
                            DefaultGrantSet = new System.Security.Policy.PolicyStatement(grantSet),
                            IsApplicationTrustedToRun = true,
                            Persist = true
                        };
                        System.Security.Policy.ApplicationSecurityManager.UserApplicationTrusts.Add(trust);

                        // Update Info
                        info = ad.CheckForDetailedUpdate();
                        // CheckForDetailedUpdate contacts the update location synchronously, so
                        // this call blocks until the server answers or throws one of the
                        // exceptions caught below.
                        if (info.UpdateAvailable)
                        {
                            string msg = "Update Found. The update will be installed the next time the program is launched.";
                            msg += $"{Environment.NewLine}Current Version: {ad.CurrentVersion}";
                            msg += $"{Environment.NewLine}Update Version: {info.AvailableVersion}";
                            logger.LogInfo(msg, loggingLevel);

                            try
                            {
                                logger.LogInfo("Downloading Update", loggingLevel);
                                // These handlers are added each time an update is found, and from
                                // then on they fill the progress properties and IsUpdateComplete.
                                ad.UpdateProgressChanged += ad_UpdateProgressChanged;
                                ad.UpdateCompleted += ad_UpdateCompleted;

                                // The two versions are kept so the restart notice can show the
                                // current version and the version that will run after the update.
                                this.Update_CurrentVersion = ad.CurrentVersion;
                                this.Update_UpdatedVersion = info.AvailableVersion;
                                // UpdateAsync returns at once; the download continues in the
                                // background and completion is reported through
                                // ad_UpdateCompleted.
                                ad.UpdateAsync();
                                return true;
                            }
                            catch (DeploymentDownloadException ex)
                            {
                                // The inner catches cancel any pending async update, log the
                                // reason and still return true, because an update was found even
                                // though it could not be started.
                                ad.UpdateAsyncCancel();
                                string msg1 = "Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + ex.Message;
                                logger.LogInfo("ProgramUpdate - " + msg1, loggingLevel);
                                return true;
                            }
                            catch (TrustNotGrantedException ex)
                            {
                                ad.UpdateAsyncCancel();
                                string msg1 = "User does not have permission to install this update. Error: " + ex.Message;
                                logger.LogInfo("ProgramUpdate - " + msg1, loggingLevel);
                                return true;
                            }
                        }
                        
                        logger.LogInfo("No Update Found.", loggingLevel);
                        return false;
                    }
                    catch (DeploymentDownloadException dde)
                    {
                        // The outer catches log with the send flag false and empty reporting
                        // fields, and return false, meaning no restart is needed.
                        string msg = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;
                        logger.LogException(dde, loggingLevel, companyName, workstationName, userName, false, "", "", "", "");
                        return false;
                    }
                    catch (InvalidDeploymentException ide)
                    {
                        string msg = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;
                        logger.LogException(ide, loggingLevel, companyName, workstationName, userName, false, "", "", "", "");
                        return false;
                    }
                    catch (InvalidOperationException ioe)
                    {
                        string msg = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;
                        logger.LogException(ioe, loggingLevel, companyName, workstationName, userName, false, "", "", "", "");
                        return false;
                    }
                    catch (Exception ex)
                    {
                        string msg = "This application cannot be updated. Unexpected error found. Error Type: " + ex.GetType()?.ToString() + ". Error Message: " + ex.Message;
                        logger.LogException(ex, loggingLevel, companyName, workstationName, userName, false, "", "", "", "");
                        return false;
                    }
                }
                else
                {
                    logger.LogInfo("Application is not Network Deployed. Cannot Update.", loggingLevel);
                }
            }
            else
            {
                logger.LogInfo("Company is not eligable for updates.", loggingLevel);
            }

            return false;
        }

        /// <summary>
        /// Only compares versions and does not download or install anything. The result is
        /// UpdateAvailable only when a network-deployed copy reads a manifest version that differs
        /// from the running one.
        /// </summary>
        public EntityServices.Enums.CheckUpdateResultEnum CheckForUpdateOnly(bool allowUpdate, string companyName, string workstationName, string userName, bool downloadUpdate, ILoggingService logger, string loggingLevel)
        {
            logger.LogInfo("Starting Check For Updates Only", loggingLevel);

            // Do not allow updates before 5am
            if (allowUpdate && DateTime.Now.Hour >= 5)
            {
                // Checks are skipped from midnight until 4:59 local time, because the hour must be
                // 5 or later; in that window the method returns NoUpdate.
                EntityServices.Models.CustomUpdateCheckInfo info = new EntityServices.Models.CustomUpdateCheckInfo();
                logger.LogInfo("Checking For Updates", loggingLevel);
                // Update Info
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    // A copy that is not network deployed never reaches the manifest read, and the
                    // result comes from a newly created info object.
                    var currentVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    var uriLocation = ApplicationDeployment.CurrentDeployment.UpdateLocation;

                    if (uriLocation != null)
                    {
                        // Reads the deployment manifest from the update location. Network or XML
                        // errors here are not caught, so they reach the caller.
                        using (XmlTextReader reader = new XmlTextReader(uriLocation.AbsoluteUri))
                        {
                            // With DTD processing ignored, a DOCTYPE in the manifest neither fails
                            // the load nor is processed.
                            reader.DtdProcessing = DtdProcessing.Ignore;
                            XDocument document = XDocument.Load(reader);
                            string name = document.ToString();
                            logger.LogInfo("Update XML: " + name, loggingLevel);
                            // Takes the version attribute of the first assemblyIdentity element in
                            // the document, matched by local name so that any XML namespace is
                            // ignored.
                            var newVersion = document.Descendants().FirstOrDefault(n => n.Name.LocalName == "assemblyIdentity")?.Attribute("version")?.Value ?? string.Empty;
                            logger.LogInfo("Update version: " + newVersion, loggingLevel);

                            info.NewestVersion = newVersion;
                            info.IsUpdateAvailable = (currentVersion?.ToString() ?? string.Empty) != newVersion ? true : false;
                        }
                    }
                }

                return info.IsUpdateAvailable ? EntityServices.Enums.CheckUpdateResultEnum.UpdateAvailable : EntityServices.Enums.CheckUpdateResultEnum.NoUpdate ;
            }
            else
            {
                logger.LogInfo("Company is not eligable for updates.", loggingLevel);
            }
            return EntityServices.Enums.CheckUpdateResultEnum.NoUpdate;
        }

        /// <summary>
        /// Stores the users program update percentage (number conmplete)
        /// </summary>
        public int UpdatePercentageComplete { get; set; }

        /// <summary>
        /// Stores Bytes total of program updates
        /// </summary>
        public long UpdateBytesTotal { get; set; }

        /// <summary>
        /// Stores bytes downloaded of program updates
        /// </summary>
        public long UpdateBytesComplete { get; set; }

        /// <summary>
        /// Used to store the program version we are currently running (before updates are applied)
        /// </summary>
        public Version Update_CurrentVersion { get; set; }

        /// <summary>
        /// Used to store the program version we will be running after updates are applied.
        /// </summary>
        public Version Update_UpdatedVersion { get; set; }

        /// <summary>
        /// Tracks bytes downloaded of program updates
        /// </summary>
        /// <param name="sender">object, contains sender information</param>
        /// <param name="e">EventArgs containing information about the event</param>
        private void ad_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            // Raised while UpdateAsync downloads; the properties show the latest percentage and
            // byte counts for any progress display to read.
            this.UpdatePercentageComplete = e.ProgressPercentage;
            this.UpdateBytesTotal = e.BytesTotal;
            this.UpdateBytesComplete = e.BytesCompleted;
        }

        /// <summary>
        /// Tracks if Program Update is complete. This is used to determine when to show the restart notification at the end of the program
        /// </summary>
        /// <param name="sender">object, contains sender information</param>
        /// <param name="e">EventArgs containing information about the event</param>
        private void ad_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Marks that the background download finished, which the restart notice uses at
            // program exit; the event arguments, including any error, are not examined.
            this.IsUpdateComplete = true;
        }

        /// <summary>
        /// Boolean indicating if the Program Update is complete or not
        /// </summary>
        public bool IsUpdateComplete = false;

        /// <summary>
        /// Version of the program
        /// </summary>
        public string ProductVersion { get; set; }

        /// <summary>
        /// Constructs ExCoreInfo
        /// </summary>
        public ExCoreInfo ExCoreInfo
        {
            get
            {
                // A new object is built on every read, so it captures the company, inventory
                // group, workstation, employee and logging level at the moment of the call, and
                // later changes do not reach an instance already taken.
                ExCoreInfo info = new ExCoreInfo()
                {
                    Company = this.CompanyInfo,
                    InvGroup = this.InvGroup,
                    Workstation = this.Workstation,
                    Employee = this.Employee,
                    LoggingLevel = Instance.LoggingLevel,
                    ClickUpApiKey = Settings.Default.ClickUpApiKey,
                    ClickUpListHO_Ex_List_Id = Settings.Default.ClickUpListHO_Ex_List_Id,
                    ProgramName = "Head Office 2.5",
                    CostFormatString = this.CostFormatString,
                    ProductVersion = this.ProductVersion
                };

                return info;
            }
        }

        // Saves with the given options: the deletions and edits that a screen hands over at once.
        internal SaveResult SaveChanges(IdeaBlade.Persistence.SaveOptions options) => Instance.PersistenceManager.SaveChanges(options);

        // OnlyTouched saves the entities changed or deleted since the last save, as SaveChanges() does.
        internal SaveResult SaveChanges(SaveType saveType) => SaveChanges();

        internal SaveResult SaveChanges(SaveMode saveMode) => SaveChanges();

        internal SaveResult SaveChanges(SaveStrategy saveStrategy) => SaveChanges();

        /// <summary>
        /// Performs SaveChanges with database connection error handling
        /// </summary>
        /// <returns>IdeaBlade.Persistence.SaveResult, the SaveResult of the Save action</returns>
        internal SaveResult SaveChanges(int attemptCount = 3)
        {
            // The parameterless SaveChanges() calls used by the overloads above bind to this
            // method with the default of 3, so they get the reconnect and retry behaviour too.
            SaveResult result = null;
            string logLine = "Entering GlobalPM.Instance.SaveChanges()";

            try
            {
                // If the manager is disconnected, one reconnect is tried; if that throws, the
                // method returns null without attempting the save.
                if (!Instance.ConnectedToPM())
                {
                    logLine += $"{Environment.NewLine}Server not connected.";
                    try
                    {
                        logLine += $"{Environment.NewLine}Attempting to reconnect.";
                        Instance.PersistenceManager.Connect();
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
                        return result;
                    }
                }
                // Saves everything pending in the shared manager; a SaveResult that carries an
                // exception without throwing is only logged here.
                result = Instance.PersistenceManager.SaveChanges();
                logLine += $"{Environment.NewLine}SaveResult.SaveOperation: {result?.SaveOperation}";
                if (result?.Exception != null)
                {
                    logLine += $"{Environment.NewLine}Exception: {result.Exception}";
                }
                LoggingService.Instance.LogInfo(logLine, Instance.ExCoreInfo.LoggingLevel);
                return result;
            }
            catch (PersistenceManagerSaveException ex)
            {
                // Takes the failed SaveResult from the exception, so callers get a result object
                // instead of an exception.
                result = ex.SaveResult;
                LoggingService.Instance.LogException(ex, Instance.ExCoreInfo, true);
                // Cleanup runs for every failed save before any retry, so the retry works on the
                // state that cleanup leaves.
                EntityServices.Utilities.PmCleanUpTools.RunCleanup(Instance.PersistenceManager, ex, LoggingService.Instance, Instance.ExCoreInfo);

                // Only connection failures are retried, each time with one fewer attempt left.
                // Starting from 3, the calls run with 3, 2, 1 and 0, so there are at most four
                // saves; the call at 0 does not retry.
                if (this.IsConnectionException(ex) && attemptCount > 0)
                {
                    // The retry's result replaces the first failure's SaveResult.
                    result = this.SaveChanges(attemptCount - 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Retrieves version of program being used
        /// </summary>
        /// <returns></returns>
        private string GetProductVersion()
        {
            string version = string.Empty;
            // A deployment-installed copy reports its deployment version; a locally run build
            // reads the product version from the executing assembly's file.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                version = ad.CurrentVersion.ToString();

                // The update location's text marks the release channel. A location containing
                // "-BETA" adds " BETA" after the version, and if it contains both markers, both
                // suffixes are added in the order ALPHA then BETA.
                string deploymentUrlSource = ad.UpdateLocation.OriginalString;
                if (deploymentUrlSource.Contains("-ALPHA")) version += " ALPHA";
                if (deploymentUrlSource.Contains("-BETA")) version += " BETA";
            }
            else
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                var fvi = FileVersionInfo.GetVersionInfo(asm.Location);
                version = fvi.ProductVersion;
            }
            return version;
        }

        /// <summary>
        /// Determines if exception is related to connection to server
        /// </summary>
        /// <param name="ex"></param>
        /// <returns>true when exception is related to connection</returns>
        private bool IsConnectionException(Exception ex)
        {
            string msg = ex.Message;
            // Uses plain substring matches on the exception message, so only these two message
            // texts count as connection errors; an exception with any other wording is not
            // retried.
            if (msg.Contains("There was no endpoint listening at"))
            {
                return true;
            }
            else if (msg.Contains("The request was aborted"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes quantities from cache
        /// </summary>
        public void RemoveQuantitiesFromCache()
        {
            try
            {
                // CacheOnly reads only what is already in the cache, without a database query, and
                // removing those rows means later reads cannot be served these cached quantities.
                EntityList<InvStoreQty> qtyList = Instance.PersistenceManager.GetEntities<InvStoreQty>(QueryStrategy.CacheOnly);
                Instance.PersistenceManager.RemoveEntities(qtyList);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Starts a checkpoint on the shared manager so that changes made afterwards can be undone
        /// with RollbackCheckpoint.
        /// </summary>
        public void BeginCheckpoint()
        {
            Instance.PersistenceManager.BeginCheckpoint();
        }

        public void RollbackCheckpoint()
        {
            // Rolling back is attempted only while a checkpoint is active, so calling this with no
            // checkpoint does nothing.
            if (Instance.PersistenceManager.IsCheckpointing)
            {
                Instance.PersistenceManager.RollbackCheckpoint();
            }
        }

        /// <summary>
        /// Returns the first layout whose printer type is named "Purchase Order Printer", or null
        /// when none exists or the lookup throws.
        /// </summary>
        public PrinterLayout GetPurchaseOrderPrinterLayout()
        {
            PrinterLayout pl = null;
            try
            {
                using (var service = new PrinterLayoutService())
                {
                    var list = service.GetByPrinterTypeName(Instance.PersistenceManager, "Purchase Order Printer", LoggingService.Instance, Instance.GetQueryStrategy(), this.ExCoreInfo.LoggingLevel);
                    if (list?.Count > 0)
                    {
                        pl = list.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
            }
            return pl;
        }

        /// <summary>
        /// Subscribes the saving, fetching and server-error handlers to the current manager. Each
        /// call adds another subscription, so call it once per manager, after PersistenceManager is
        /// set.
        /// </summary>
        public void AddSavingEvent()
        {
            this.PersistenceManager.Saving += this.PersistenceManager_Saving;
            this.PersistenceManager.Fetching += this.PersistenceManager_Fetching;
            this.PersistenceManager.PersistenceServerError += this.PersistenceManager_PersistenceServerError;
        }

        /// <summary>
        /// Every server error is passed to the logger; the third argument is true only for a
        /// message seen for the first time or last flagged more than five minutes ago.
        /// </summary>
        private void PersistenceManager_PersistenceServerError(object sender, PersistenceServerErrorEventArgs e)
        {
            bool logEx = false;
            if (this._exceptionDictionary == null)
            {
                this._exceptionDictionary = new Dictionary<string, DateTime>();
            }

            string exMsg = e.Exception?.Message;
            DateTime now = DateTime.Now;
            // For example, a message first seen at minute 0 is flagged, the same message at minute
            // 3 is not, and at minute 6 it is flagged again and its time is reset to minute 6.
            if (!this._exceptionDictionary.ContainsKey(exMsg))
            {
                this._exceptionDictionary.Add(exMsg, now);
                logEx = true;
            }
            else
            {
                var lastLogged = this._exceptionDictionary[exMsg];
                if (now.Subtract(lastLogged).TotalMinutes > 5)
                {
                    this._exceptionDictionary[exMsg] = now;
                    logEx = true;
                }
            }

            LoggingService.Instance.LogException(e.Exception, this.ExCoreInfo, logEx);
        }

        private void PersistenceManager_Fetching(object sender, EntityFetchingEventArgs e)
        {
            try
            {
                var test = "test";
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the PersistenceManager Saving event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PersistenceManager_Saving(object sender, EntitySavingEventArgs e)
        {
            try
            {
                var test = "test";
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// The quantity dictionary and its watermark date are public, so callers can read them or
        /// replace them wholesale.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, decimal> CompanyQtyDictionary { get => _companyQtyDictionary; set => _companyQtyDictionary = value; }
        public DateTime CompanyQtyMaxModifyDate { get => _companyQtyMaxModifyDate; set => _companyQtyMaxModifyDate = value; }

        /// <summary>
        /// True when Use Customer Paging is enabled in company settings
        /// </summary>
        public bool CustomerListUsePaging
        {
            // Paging flags are off when company settings are not loaded.
            get => this.CompanySettings?.UseCustomerListPaged ?? false;
        }

        /// <summary>
        /// True when Product List Paging is enabled in company settings
        /// </summary>
        public bool ProductListUsePaging
        {
            get => this.CompanySettings?.UseProductCatalogPaged ?? false;
        }

        /// <summary>
        /// Stores CompanySettings Object
        /// </summary>
        public CompanySettings CompanySettings { get; internal set; }

        /// <summary>
        /// Requires CompanyInfo to be set. With natural sort off, the result is false. With it on
        /// and both field flags off, the plain SKU is sorted naturally by default; otherwise the
        /// plain SKU's own flag decides.
        /// </summary>
        public bool UseNaturalSortForSku
        {
            get
            {
                // Check to see if Natural Sort is enabled - don't even check if both are false
                if (GlobalPM.Instance.CompanyInfo.InvUseNaturalSort)
                {
                    // Standard use is that regular sku is used
                    if (!GlobalPM.Instance.CompanyInfo.UseNaturalSortForSku && !GlobalPM.Instance.CompanyInfo.UseNaturalSortForSkuExt)
                    {
                        return true;
                    }
                    else
                    {
                        return GlobalPM.Instance.CompanyInfo.UseNaturalSortForSku;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The same rules as UseNaturalSortForSku, for the extended SKU. With natural sort on and
        /// both flags off, both properties return true; with the SKU flag false and the extended
        /// flag true, only this one returns true.
        /// </summary>
        public bool UseNaturalSortForSkuExt
        {
            get
            {
                // Check to see if Natural Sort is enabled - don't even check if both are false
                if (GlobalPM.Instance.CompanyInfo.InvUseNaturalSort)
                {
                    // Standard use is that regular sku is used
                    if (!GlobalPM.Instance.CompanyInfo.UseNaturalSortForSku && !GlobalPM.Instance.CompanyInfo.UseNaturalSortForSkuExt)
                    {
                        return true;
                    }
                    else
                    {
                        return GlobalPM.Instance.CompanyInfo.UseNaturalSortForSkuExt;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaced wholesale by the layout loader's completion handler and read by the two layout
        /// lookups above.
        /// </summary>
        public Dictionary<long, WorkstationPrinterLayout> WorkstationLayouts = new Dictionary<long, WorkstationPrinterLayout> ();

        /// <summary>
        /// Load AWS Settings from server and convert to entity object
        /// </summary>
        public void LoadAWSSettings()
        {
            // Builds the storage settings when none are loaded or the stored one is a null entity,
            // since a null _awss3 makes the comparison true; once a real entity is stored, later
            // calls keep it.
            if (this._awss3?.IsNullEntity != false)
            {
                this._awss3 = this.BuildS3Settings();
            }
        }

        /// <summary>
        /// Checks Aws able and url
        /// </summary>
        /// <param name="currentUrl"></param>
        /// <returns></returns>
        public string CheckAWSPublicUrl(string currentUrl)
        {
            if (this._awss3 != null && !this._awss3.IsNullEntity)
            {
                // Drops any query string and takes the last path segment as the object key. For a
                // path ending /images/item42.jpg followed by a query, the key is item42.jpg,
                // without the folder part.
                var split = currentUrl.Split('?');
                if (split?.Count() > 0)
                {
                    var parts = split[0].Split('/')?.ToList();
                    if (parts?.Count > 0)
                    {
                        // With no storage settings loaded, the method returns the URL unchanged.
                        var s3Key = parts.LastOrDefault() ?? string.Empty;
                        currentUrl = this.CheckAWSPublicUrl(currentUrl, s3Key);
                    }
                }
            }

            return currentUrl;
        }

        /// <summary>
        /// Check AWS, if sets to public formats url
        /// </summary>
        /// <param name="currentUrl"></param>
        /// <returns>New public url</returns>
        public string CheckAWSPublicUrl(string currentUrl, string s3Key)
        {
            // This overload reads _awss3 directly, so LoadAWSSettings must have stored settings
            // first. A URL that already contains the access key is treated as already signed and
            // returned as it is.
            if (!string.IsNullOrWhiteSpace(s3Key) && !string.IsNullOrWhiteSpace(currentUrl) && !currentUrl.Contains(this._awss3.AccessKey))
            {
                // The client targets the S3ServiceUrl endpoint, else USEast1 whatever the bucket's region. If
                // signing yields an empty string, the original URL is kept.
                string publicUrl = AWSImageTools.GeneratePreSignedURL(this._awss3.S3BucketName, s3Key, AWSImageTools.NewClient(this._awss3.AccessKey, this._awss3.SecretAccessKey));
                // The key is used as given; a folder prefix dropped by the one-argument overload
                // is not put back before signing.
                if (!string.IsNullOrWhiteSpace(publicUrl))
                {
                    currentUrl = publicUrl;
                }
            }

            return currentUrl;
        }

        public EntityList<T> GetEntities<T>(RdbQuery query) where T : Entity
        {
            // The query helpers pass the shared manager and, unless the caller gives one, the
            // session's fixed query strategy.
            return EntityServices.Utilities.PmUtilities.GetEntities<T>(this.PersistenceManager, query, this.GetQueryStrategy());
        }

        public EntityList<T> GetEntities<T>(RdbQuery query, QueryStrategy strategy) where T : Entity
        {
            return EntityServices.Utilities.PmUtilities.GetEntities<T>(this.PersistenceManager, query, strategy);
        }

        public EntityList<T> GetEntities<T>(PagedRdbQuery query) where T : Entity
        {
            return EntityServices.Utilities.PmUtilities.GetEntities<T>(this.PersistenceManager, query, this.GetQueryStrategy());
        }

        public EntityList<T> GetEntities<T>(PagedRdbQuery query, QueryStrategy strategy) where T : Entity
        {
            return EntityServices.Utilities.PmUtilities.GetEntities<T>(this.PersistenceManager, query, strategy);
        }

        public T GetEntity<T>(RdbQuery query) where T : Entity
        {
            // The single-entity helpers take the same default strategy and pass the query to
            // PmUtilities.GetEntity.
            return GetEntity<T>(query, this.GetQueryStrategy());
        }

        public T GetEntity<T>(RdbQuery query, QueryStrategy strategy) where T : Entity
        {
            return EntityServices.Utilities.PmUtilities.GetEntity<T>(this.PersistenceManager, query, strategy);
        }

        /// <summary>
        /// Uses the library's static default manager, not this object's PersistenceManager,
        /// together with the current company info.
        /// </summary>
        public AWSS3 BuildS3Settings()
        {
            return RT2_5.Models.Utilities.AWSTools.BuildS3Settings(PersistenceManager.DefaultManager, this.CompanyInfo);
        }

        /// <summary>
        /// Bundles the query strategy, a snapshot of ExCoreInfo, the logger and the inventory group
        /// id for shared forms. Changes made to the session after this call do not reach the
        /// bundled ExCoreInfo.
        /// </summary>
        public EntityServices.Models.RtCoreFormParams GetRtCoreFormParams()
        {
            EntityServices.Models.RtCoreFormParams formParams = new EntityServices.Models.RtCoreFormParams()
            {
                QueryStrategy = this.GetQueryStrategy(),
                ExCoreInfo = this.ExCoreInfo,
                LoggingService = LoggingService.Instance,
                InvGroupId = this.InvGroupId,
            };

            return formParams;
        }
    }
}
