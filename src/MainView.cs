/*
 * Runs the main window. One panel (dockPanel) swaps between screen user controls, framed by a top
 * menu bar and a bottom status bar. Menu clicks, timers and each child control's SendMessage event
 * all call MainMessagePump, which disposes the current screen and builds the next one. Startup
 * runs in a fixed order: the Loading message awaits remote validation, then a background worker
 * connects the persistence manager and resolves company, inventory group and workstation from the
 * license, and finally the loading screen and the login screen appear. After login, a notification
 * worker and an update-check timer each re-arm themselves, and session state lives in
 * GlobalPM.Instance.
 */
using EntityServices;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.RT_Web_Api_Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.Enums;
using HeadOffice2_5.InvStoreQuantityForms;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Promotions;
using HeadOffice2_5.RTV;
using HeadOffice2_5.Transfers;
using HeadOffice2_5.UserControls;
using HeadOffice2_5.UserControls.Products;
using RT_CoreUi.Forms;
using RT_CoreUi.RtSchedulingClasses;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using HeadOffice2_5.Web.Shopify_Forms;
using HeadOffice2_5.Web.Shopify_Forms.Controls;
using IdeaBlade.Util;
using System;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Deployment.Application;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.Utils.Html;
using IdeaBlade.Persistence;
using DevExpress.XtraBars.Alerter;
using IdeaBlade.Persistence.Rdb;

namespace HeadOffice2_5
{

    public partial class MainView : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key passed to StartupValidation and also used by UpdateRTLicense to encrypt the license
        /// file it writes, so both steps share this one value.
        /// </summary>
        private const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Sentinel string that LoadingData returns on failure.
        /// bgwRunStartupProcess_RunWorkerCompleted compares against it to force the window closed,
        /// so no normal step trace may equal it.
        /// </summary>
        private const string FATAL_EXCEPTION = "FATAL EXCEPTION";
        /// <summary>
        /// Configuration singleton captured in InitializePersistanceManager, where its remoting and
        /// RDB key settings are overwritten before the persistence manager is created.
        /// </summary>
        private IdeaBladeConfig _config;
        /// <summary>
        /// Folder under the machine-wide CommonApplicationData where license files live. It is
        /// built in the constructor, passed to startup validation and written to by
        /// UpdateRTLicense.
        /// </summary>
        private string _licenseDir;
        /// <summary>
        /// License taken from the validation result. The startup worker fills in company, group and
        /// workstation values on it, and UpdateRTLicense writes it back to disk.
        /// </summary>
        private RT_License _license;
        /// <summary>
        /// Cached screen controls. ClearControls disposes and nulls each of them on every screen
        /// change, so the Set methods below normally build a fresh instance; their IsDisposed
        /// checks only matter when a setter runs without that clear.
        /// </summary>
        private UserControls.PurchaseOrders _ucPurchaseOrders;
        private PurchaseOrderOptions _ucPurchaseOrderOptions;
        private ReportOptions _ucReportOptions;
        private ReportingBaseUserControl _ucReportingBase;
        private ManageSettings _ucManageSettings;
        private EmployeeList _ucEmployeeList;
        private CustomerList _ucCustomerList;
        private CustomerListWrapper _customerPagedList;
        private ViewProducts _ucViewProduct;
        private ProductListWrapper _productListWrapper;
        private ProductOptions _ucProductOptions;
        private TransferListWrapperUC _transferListWrapper;
        private HomeControl _ucHomeControl;
        private LoginControl _ucLogin;
        private ViewReceiving _ucViewReceiving;
        /// <summary>
        /// Once true, MainMessagePump ignores every message and MainView_FormClosing skips its exit
        /// confirmation. It is set only on paths that then exit the application or close the form.
        /// </summary>
        private bool _forceShutdownNoQuestionsAsked;
        /// <summary>
        /// Stamped with the current time by most navigation messages in MainMessagePump.
        /// </summary>
        private DateTime _lastActivity;
        private EmployeeOptions _ucEmployeeOptions;
        private Timecards _ucTimecards;
        private ViewInTransitQuantities _ucViewInTransitQuantities;
        private VendorList _ucVendorList;
        private ProductModificationOptions _ucProductModificationOptions;
        private UserControls.Notifications _ucNotifications;
        private PromotionManager _ucPromotionManager;
        private ManageCoupons _ucCouponManager;
        private Dashboard _ucDashboard;
        private Guid _notificationSyncGuid = Guid.NewGuid();
        /// <summary>
        /// Company and workstation answers from startup validation. The company response supplies
        /// the company id for remote connections and the update-check parameters; the workstation
        /// response can override AllowHeadOffice after startup.
        /// </summary>
        private CompanyResponse _companyResponse;
        private WorkstationResponse _workstationResponse;
        /// <summary>
        /// Customer options screen, readable from outside but replaced only here. ClearControls
        /// disposes and nulls it like every other screen.
        /// </summary>
        public CustomerOptions _ucCustomerOptions { get; private set; }



        private WebOrderOptions _ucWebOrderOptions;
        private Web.Octopus_Forms.OctopusOrders _ucOctopusOrders;

        //Defects RT5
        private ViewDefectiveTransfers _ucViewDefectiveTransfers;

        private ManageDefectiveProducts _ucManageDefective;

        private ViewRMADocuments _ucViewRMADocs;

        private SystemSettingsOptions _ucSystemSettings;

        /// <summary>
        /// Notifications loaded by GetAllNotifications on the worker thread. It starts as an empty
        /// list, so the first refresh sees zero previously unread items.
        /// </summary>
        private EntityList<Notification> _notifications;
        /// <summary>
        /// Unread count before the latest refresh. bgwNotifications_RunWorkerCompleted subtracts it
        /// from _unreadCount to tell how many notifications are new.
        /// </summary>
        private int _previousUnread;
        /// <summary>
        /// Current unread count. It is set after each notification refresh and lowered by one
        /// through the DecrementNotificationCountByOne message.
        /// </summary>
        private int _unreadCount;
        /// <summary>
        /// Progress window opened by the Loading message and closed by
        /// bgwRunStartupProcess_RunWorkerCompleted.
        /// </summary>
        private ValidationDisplay _validation;
        /// <summary>
        /// Result shared by the Loading message, the startup worker and its completion handler. The
        /// worker replaces it with the connection result and then clears Continue on any lookup
        /// failure.
        /// </summary>
        private StartupResult _startUpResult;
        /// <summary>
        /// Latched once an update is found. From then on timerUpdateCheck_Tick stops querying and
        /// only repeats the alert.
        /// </summary>
        private bool _updateFound = false;
        private RT_ShopifyOrders _ucRT_ShopifyOrders;

        /// <summary>
        /// Builds the designer controls first, because every later step touches them. Both the
        /// status bar and the main menu start hidden and only appear after a successful login. The
        /// skin and license-folder setup share one try block, so if applying the saved theme
        /// throws, the error is logged and _licenseDir is not set in this run.
        /// </summary>
        public MainView()
        {
            InitializeComponent();

            // Attach to unhandled exception event
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Lets message boxes throughout the application render HTML markup in their text.
            XtraMessageBox.AllowHtmlText = true;
            barStatus.Visible = false;
            // The list must exist before the first refresh, because GetAllNotifications calls
            // Clear on it.
            _notifications = new EntityList<Notification>();
            try
            {
                // Applies the saved skin name to every DevExpress form that uses the default look
                // and feel.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Properties.Settings.Default.AppTheme);
                // The path is fixed under CommonApplicationData, so every Windows user on the
                // machine shares the same license files.
                _licenseDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix", "HeadOffice2_5", "Licenses");
                if (!System.IO.Directory.Exists(_licenseDir))
                {
                    FileUtilities.CreateDirectory(_licenseDir);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            bar2.Visible = false;

            // Shares the window icon with other forms through ImageUtils.
            ImageUtils.Instance.ProgramIcon = this.IconOptions.Icon;

            // Registers ProductLabelViewModel with DevExpress so that its deserialization accepts
            // instances of this type.
            DevExpress.Utils.DeserializationSettings.RegisterTrustedClass(typeof(ProductLabelViewModel));
        }

        /// <summary>
        /// Logs any exception that escapes every handler. This event cannot keep the process alive;
        /// it only records the failure before termination.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Handle the exception here
            Exception exception = (Exception)e.ExceptionObject;
            // Log the exception or display it to the user
            LoggingService.Instance.LogException(exception, "TRACE", "", "", "", true, "", "", "");
        }

        /// <summary>
        /// Deployment completion handler. It logs the user state that the update call supplied.
        /// </summary>
        private void UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            LoggingService.Instance.LogInfo($"Application Updated! {e.UserState}", GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Logs deployment progress; for example, 40 is logged as 'Updating App 40%'.
        /// </summary>
        private void UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            LoggingService.Instance.LogInfo($"Updating App {e.ProgressPercentage}%", GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Reconnects the shared persistence manager when the network comes back. A loss of network
        /// is ignored here, and a manager that is already connected is left alone.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (e.IsAvailable)
            {
                if (!GlobalPM.Instance.PersistenceManager.IsConnected)
                {
                    GlobalPM.Instance.PersistenceManager.Connect();
                }
            }
        }

        /// <summary>
        /// Bound to the Logout button in the designer. It routes through the pump so that session
        /// teardown happens in one place.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.Logout);
        }

        /// <summary>
        /// Close raises MainView_FormClosing, which asks for confirmation unless a forced shutdown
        /// is under way.
        /// </summary>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.Product);
        }

        /// <summary>
        /// Central dispatcher for every screen change and application-wide command. Navigation
        /// cases follow one pattern: stamp _lastActivity, dispose the current screen with
        /// ClearControls, show or hide the menu bar, then build the next screen. Because the method
        /// is async void, the caller regains control at the first await in the Loading case. Any
        /// exception is logged and shown in a message box rather than propagated.
        /// </summary>
        private async void MainMessagePump(ScreenChangeEnum screen, object payload = null)
        {
            // After a forced shutdown begins, further messages are dropped, including re-entrant
            // ones sent while controls are being disposed.
            if (_forceShutdownNoQuestionsAsked) return;

            try
            {
                var task = screen;

                switch (task)
                {
                    case ScreenChangeEnum.Loading:
                        // The validation window is shown modelessly with this form as owner, so
                        // the UI keeps pumping messages while RunStartupProcess is awaited.
                        _validation = new ValidationDisplay();
                        _validation.Show(this);
                        _validation.BringToFront();
                        _startUpResult = await RunStartupProcess();

                        // A failed validation has three exits: a forced close, a retry, or an exit
                        // the user chooses.
                        if (!_startUpResult.Continue)
                        {
                            if (_startUpResult.ShowMessage)
                            {
                                XtraMessageBox.Show(_startUpResult.MessageToShow);
                            }

                            // ForceClose skips both the retry question and the exit confirmation.
                            if (_startUpResult.ForceClose)
                            {
                                _forceShutdownNoQuestionsAsked = true;
                                Application.Exit();

                                return;
                            }

                            // Answering Yes re-sends the same message, so the whole Loading
                            // sequence runs again, including a new validation window and a new
                            // validation call.
                            if (XtraMessageBox.Show("There was an issue on startup connecting to the server. Try again?",
                                    String.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                MainMessagePump(screen, payload);
                                return;

                            }
                            else {

                                _forceShutdownNoQuestionsAsked = true;
                                Application.Exit();

                                return;

                            }

                        }
                        else
                        {
                            // A key returned by validation replaces the stored one and is saved to
                            // user settings, so the next start sends it.
                            if (!string.IsNullOrWhiteSpace(_startUpResult.Key))
                            {
                                Properties.Settings.Default.Key = _startUpResult.Key;
                                Properties.Settings.Default.Save();
                            }

                            // These fields must be set before the worker starts, because
                            // bgwRunStartupProcess_DoWork reads _license and _companyResponse
                            // straight away.
                            _license = _startUpResult.License;
                            _companyResponse = _startUpResult.CompanyResponse;
                            _workstationResponse = _startUpResult.WorkstationResponse;
                            // Continues startup on a worker thread. Its completion handler closes
                            // the validation window and moves on to loading data and the login
                            // screen.
                            bgwRunStartupProcess.RunWorkerAsync();
                        }
                        break;
                    case ScreenChangeEnum.Login:
                        // Login hides the menu bar so no screen can be reached before
                        // authentication.
                        ClearControls();
                        bar2.Visible = false;
                        SetLoginScreen();
                        break;
                    case ScreenChangeEnum.Home:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        SetHomeScreen();
                        break;
                    case ScreenChangeEnum.Product:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        LoadProductOptions();
                        break;
                    // Customer, SalesOrders, ServiceOrders and CreateProduct only clear the screen
                    // and show the menu; they load no control, so the panel stays empty.
                    case ScreenChangeEnum.Customer:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        break;
                    case ScreenChangeEnum.SalesOrders:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        break;
                    case ScreenChangeEnum.ServiceOrders:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        break;
                    case ScreenChangeEnum.PurchaseOrders:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        SetPurchaseOrders();
                        break;
                    case ScreenChangeEnum.Reporting:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        SetReportingBaseUserControl();
                        break;
                    case ScreenChangeEnum.Logout:
                        // Logout stops notification polling first, so a pending tick cannot query
                        // on behalf of a user who is being removed.
                        timerNotificationQueryInterval.Stop();
                        barStatus.Visible = false;
                        ClearControls();
                        barCurrentUser.Caption = string.Empty;
                        barWorkstation.Caption = string.Empty;
                        // Detaches the employee from the workstation and saves that change before
                        // dropping the employee and their permissions. This step is skipped when
                        // nobody is logged in.
                        if (GlobalPM.Instance.Employee != null)
                        {
                            GlobalPM.Instance.Employee.CurrentWorkstationId = 0;
                            GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { GlobalPM.Instance.Employee }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            GlobalPM.Instance.Employee = null;
                            GlobalPM.Instance.EmployeePermissions.Clear();
                        }
                        GlobalPM.Instance.IsLoggedIn = false;
                        bar2.Visible = false;
                        txtInfo.Caption = string.Empty;

                        SetLoginScreen();
                        break;
                    case ScreenChangeEnum.ViewProduct:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        SetViewProduct();
                        break;
                    case ScreenChangeEnum.CreateProduct:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        break;
                    case ScreenChangeEnum.ExitApp:
                        Close();
                        break;
                    case ScreenChangeEnum.CustomerList:
                        // CustomerList and several cases below leave bar2 visibility unchanged,
                        // keeping whatever the previous screen set.
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetCustomerList();
                        break;
                    case ScreenChangeEnum.PurchaseOrderOptions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetPurchaseOrderOptions();
                        break;
                    // LockNavigation and UnLockNavigation only toggle the section buttons of the
                    // main menu; Logout, Exit and About stay enabled throughout.
                    case ScreenChangeEnum.LockNavigation:
                        btnProduct.Enabled = false;
                        btnPurchaseOrders.Enabled = false;
                        btnReporting.Enabled = false;
                        btnSettings.Enabled = false;
                        btnEmployees.Enabled = false;
                        btnCustomers.Enabled = false;
                        btnCustomers.Enabled = false;
                        btnWebOrderOptions.Enabled = false;
                        barButtonDashboard.Enabled = false;
                        break;
                    case ScreenChangeEnum.UnLockNavigation:
                        btnProduct.Enabled = true;
                        btnPurchaseOrders.Enabled = true;
                        btnReporting.Enabled = true;
                        btnSettings.Enabled = true;
                        btnEmployees.Enabled = true;
                        btnCustomers.Enabled = true;
                        btnWebOrderOptions.Enabled = true;
                        barButtonDashboard.Enabled = true;
                        break;
                    case ScreenChangeEnum.ManageSettings:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetManageSettings();
                        break;
                    case ScreenChangeEnum.Employees:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetEmployees();
                        break;
                    // Runs once per login. It shows the status bar, then runs the
                    // TechnicianFunctions default checks and the store price migration
                    // synchronously on the UI thread before the first screen appears.
                    // GlobalPM.Instance.Employee must be set, because its EmployeeId is read here
                    // without a null check.
                    case ScreenChangeEnum.SuccessfulLogin:
                        _lastActivity = DateTime.Now;
                        GlobalPM.Instance.LogDefaultPersistenceOrder(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                        barStatus.Visible = true;
                        ClearControls();
                        FileUtilities.CheckLowAvailableDriveSpace();
                        TechnicianFunctions.ConfrimDefaultProductStatus(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        //4.15.2024
                        TechnicianFunctions.ConfirmDefaultArPaymentProduct(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        //5.24.2024
                        TechnicianFunctions.ConfirmDefaultLaborProduct(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        //5.24.2024
                        TechnicianFunctions.ConfirmDefaultFlashItemProduct(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        // The SMS configuration check is the only one of these that takes no
                        // employee id.
                        TechnicianFunctions.ConfirmDefaultSmsConfig(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        TechnicianFunctions.ConfirmDefaultShift4Setting(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                        //3.18.2022
                        procStorePriceMigrateUtil.MigrateStorePrices(GlobalPM.Instance.PersistenceManager, 2000, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                        bar2.Visible = true;
                        // The status bar shows the user and workstation names in upper case;
                        // either stays blank when the value is missing.
                        barCurrentUser.Caption = GlobalPM.Instance.Employee?.UserName?.ToUpper();
                        barWorkstation.Caption = GlobalPM.Instance.Workstation?.WorkstationName?.ToUpper();
                        // RunWorkerAsync throws when the worker is already busy, for example after
                        // a quick logout and login, so a refresh that is still running is left to
                        // finish.
                        if (!bgwNotifications.IsBusy)
                        {
                            bgwNotifications.RunWorkerAsync();
                        }
                        // PiOnly employees go straight to the physical inventory tool and are
                        // logged out when it ends; everyone else gets the home screen.
                        if (GlobalPM.Instance.Employee?.SecurityGroup?.PiOnly ?? false)
                        {
                            ShowPiTool();
                        }
                        else
                        {
                            SetHomeScreen();
                        }

                        //START THE time to check for updates
                        timerUpdateCheck.Start();
                        break;
                    case ScreenChangeEnum.ViewReceiving:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        bar2.Visible = true;
                        SetViewReceiving();
                        break;
                    // Both license failure messages close the form without the exit confirmation.
                    case ScreenChangeEnum.InvalidWorkstation:
                        ClearControls();
                        _forceShutdownNoQuestionsAsked = true;
                        Close();
                        break;
                    case ScreenChangeEnum.LicenseFileExistsButIsInvalid:
                        ClearControls();
                        _forceShutdownNoQuestionsAsked = true;
                        Close();
                        break;
                    case ScreenChangeEnum.TransferList:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        LoadTransferList();
                        break;
                    case ScreenChangeEnum.EmployeeOptions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetEmployeeOptions();
                        break;
                    case ScreenChangeEnum.Timecards:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetTimecards();
                        break;
                    case ScreenChangeEnum.ViewInTransitQuantities:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetViewInTransitQuantities();
                        break;
                    case ScreenChangeEnum.ViewVendorList:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetViewVendorList();
                        break;
                    case ScreenChangeEnum.ProductModificationOptions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetProductModificationOptions();
                        break;

                    case ScreenChangeEnum.Notifications:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetNotifications();
                        break;
                    // Child controls pause and resume notification polling through these two
                    // messages.
                    case ScreenChangeEnum.PauseNotificationQueries:
                        _lastActivity = DateTime.Now;
                        PauseNotificationQueries();
                        break;
                    case ScreenChangeEnum.StartNotificationQueries:
                        _lastActivity = DateTime.Now;
                        StartNotificationQueries();
                        break;
                    // Lowers the unread count locally without re-querying. At 1 unread it drops to
                    // 0, which restores the plain caption and white icon; at 3 it drops to 2 and
                    // shows 'Unread Notifications :2' with the alarm icon.
                    case ScreenChangeEnum.DecrementNotificationCountByOne:
                        _lastActivity = DateTime.Now;
                        _unreadCount = _unreadCount - 1;
                        if (_unreadCount == 0)
                        {
                            barButtonMessageCenter.Caption = "Notifications";
                            barButtonMessageCenter.ImageOptions.Image = Properties.Resources.alarm_white;
                        }
                        else
                        {
                            barButtonMessageCenter.Caption = $"Unread Notifications :{_unreadCount}";
                            barButtonMessageCenter.ImageOptions.Image = Properties.Resources.alarm;
                        }
                        break;
                    case ScreenChangeEnum.CustomerOptions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetCustomerOptions();
                        break;
                    case ScreenChangeEnum.ManagePromotions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetPromotionManager();
                        break;
                    case ScreenChangeEnum.ManageCoupons:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetCouponManager();
                        break;
                    case ScreenChangeEnum.Dashboard:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetDashboard();
                        break;

                    case ScreenChangeEnum.WebOrderOptions:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetWebOrderOptions();
                        break;

                    case ScreenChangeEnum.ViewOctopusWebOrders:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetOctopusOrders();
                        break;

                    case ScreenChangeEnum.ViewDefectiveTransfers:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetViewDefectiveTransfers();
                        break;

                    case ScreenChangeEnum.ManageDefectiveProducts:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetManageDefectiveProducts();
                        break;

                    case ScreenChangeEnum.ViewRMADocuments:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetViewRMADocuments();
                        break;

                    case ScreenChangeEnum.SystemSettings:
                        _lastActivity = DateTime.Now;
                        ClearControls();
                        SetSystemSettings();
                        break;

                    // ViewSchedule, ShowPiTool and ShopifyGraphQL open modal dialogs over the
                    // current screen without clearing it first.
                    case ScreenChangeEnum.ViewSchedule:

                        ViewSchedule();
                        break;

                    case ScreenChangeEnum.ShowPiTool:
                        ShowPiTool();
                        break;

                    case ScreenChangeEnum.ShopifyGraphQL:
                        ShowShopifyGraphQL();
                        break;

                    // A payload that is not an AlertInfo is ignored.
                    case ScreenChangeEnum.ShowAlert:
                        if (payload is AlertInfo)
                        {
                            ShowAlert((AlertInfo)payload);
                        }
                        break;

                    case ScreenChangeEnum.UpdateCheckStart:
                        timerUpdateCheck.Start();
                        break;

                    case ScreenChangeEnum.UpdateCheckStop:
                        timerUpdateCheck.Stop();
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Errors from any case are logged and shown to the user; the panel stays in
                // whatever state the failing case reached.
                XtraMessageBox.Show(ex.Message);
            }

        }

        #region Shopify methods

        /// <summary>
        /// Opens the GraphQL tool for one store. The user picks an admin account, then a store when
        /// there are several, and the dialog receives the store id, the endpoint URL and that
        /// account's access token. Errors are logged only.
        /// </summary>
        private void ShowShopifyGraphQL()
        {
            try
            {
                var admin = GetAdminAccount();
                var store = SelectShopifyStoreVM(admin);

                if (admin == null) return;
                if (store == null) return;

                var url = (RT_Shopify_Integration.GraphQL.Models.ShopifyClient.BaseUrl ?? "https://" + store.StoreURL) + "/admin/api/2025-10/graphql.json";
                using (var f = new Web.Shopify_Forms.ShopifyGraphQL(store.Id, url, admin.AdminApiAccessToken))
                {
                    if (f.ShowDialog() == DialogResult.OK)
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
        /// Builds the Shopify orders control only when none exists; if one is already cached, the
        /// panel is not touched.
        /// </summary>
        private void ShowShopifyWebOrders()
        {
            try
            {
                if (_ucRT_ShopifyOrders == null)
                {
                    _ucRT_ShopifyOrders = new RT_ShopifyOrders();
                    _ucRT_ShopifyOrders.SendMessage += MainMessagePump;
                    _ucRT_ShopifyOrders.Dock = DockStyle.Fill;
                    dockPanel.Controls.Clear();
                    dockPanel.Controls.Add(_ucRT_ShopifyOrders);
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Lets the user pick an admin account and loads it by the chosen id. Cancelling the dialog
        /// returns null.
        /// </summary>
        private ShopifyAdminAccount GetAdminAccount()
        {
            var formParams = GlobalPM.Instance.GetRtCoreFormParams();
            formParams.Logo = this.IconOptions.Icon;

            using (var form = new SelectShopifyAdminAccount(GlobalPM.Instance.PersistenceManager, formParams))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return EntityTools.GetShopifyAdminAccountById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), form.AdminId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads every admin account without filters. On failure it logs the error and returns null
        /// instead of throwing.
        /// </summary>
        private EntityList<ShopifyAdminAccount> LoadShopifyAdminAccounts()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(ShopifyAdminAccount));
                return GlobalPM.Instance.GetEntities<ShopifyAdminAccount>(query);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Wraps each store of the account in a view model with an empty order list. GetStores
        /// never returns null, so an account with no stores yields an empty list.
        /// </summary>
        private List<ShopifyStoreViewModel> GetShopifyStores(ShopifyAdminAccount adminAccount)
        {
            EntityList<ShopifyStore> eList = GetStores(adminAccount.Id);
            if (eList?.Count == 0)
            {
                return new List<ShopifyStoreViewModel>();
            }

            List<ShopifyStoreViewModel> shopifyStores = new List<ShopifyStoreViewModel>();
            var stores = eList?.ToList();
            foreach (var item in stores)
            {
                shopifyStores.Add(new ShopifyStoreViewModel(adminAccount, item, new List<ShopifyOrder>()));
            }
            return shopifyStores;
        }

        /// <summary>
        /// Chooses a store. A null or null-entity admin gives null. Two or more stores open a
        /// picker, where cancelling gives null. A single store is returned directly, and zero
        /// stores give null from FirstOrDefault.
        /// </summary>
        private ShopifyStoreViewModel SelectShopifyStoreVM(ShopifyAdminAccount admin)
        {
            if (admin == null || admin.IsNullEntity) return null;

            List<ShopifyStoreViewModel> list = GetShopifyStores(admin);
            if (list.Count() > 1)
            {
                var formParams = GlobalPM.Instance.GetRtCoreFormParams();
                formParams.Logo = this.IconOptions.Icon;

                using (var form = new SelectShopifyStore(formParams, list))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        return form.ResultingShopifyStore;
                    }
                    return null;
                }
            }
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Loads the stores whose admin-account column equals id. A query error is logged and the
        /// empty list is returned, so callers never receive null.
        /// </summary>
        private EntityList<ShopifyStore> GetStores(long id)
        {
            EntityList<ShopifyStore> qResults = new EntityList<ShopifyStore>();
            try
            {
                RdbQuery feQuery = new RdbQuery(typeof(ShopifyStore));
                feQuery.AddClause(ShopifyStoreDataRow.ShopifyAdminAccountEntityColumn, EntityQueryOp.EQ, id);
                qResults.AddRange(GlobalPM.Instance.GetEntities<ShopifyStore>(feQuery));
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return qResults;
        }
        #endregion
        /// <summary>
        /// The screen setters below share one pattern: reuse the cached control unless it is null
        /// or disposed, subscribe a new control's SendMessage to the pump once at creation, fill
        /// the panel with it, then call DoEvents so it paints before any slow work.
        /// </summary>
        private void SetSystemSettings()
        {
            if (_ucSystemSettings == null || _ucSystemSettings.IsDisposed)
            {
                _ucSystemSettings = new SystemSettingsOptions();
                _ucSystemSettings.SendMessage += MainMessagePump;
            }

            _ucSystemSettings.Dock = DockStyle.Fill;
            // Controls.Clear only detaches the previous control; disposing it is the job of
            // ClearControls.
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucSystemSettings);
            // DoEvents processes pending window messages so the new screen paints. It can also run
            // other queued clicks before this method returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Same reuse-or-create pattern, for the RMA documents screen.
        /// </summary>
        private void SetViewRMADocuments()
        {
            if (_ucViewRMADocs == null || _ucViewRMADocs.IsDisposed)
            {
                _ucViewRMADocs = new ViewRMADocuments();
                _ucViewRMADocs.SendMessage += MainMessagePump;
            }

            _ucViewRMADocs.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucViewRMADocs);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the defective products screen.
        /// </summary>
        private void SetManageDefectiveProducts()
        {
            if (_ucManageDefective == null || _ucManageDefective.IsDisposed)
            {
                _ucManageDefective = new ManageDefectiveProducts();
                _ucManageDefective.SendMessage += MainMessagePump;
            }

            _ucManageDefective.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucManageDefective);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the defective transfers list.
        /// </summary>
        private void SetViewDefectiveTransfers()
        {
            if (_ucViewDefectiveTransfers == null || _ucViewDefectiveTransfers.IsDisposed)
            {
                _ucViewDefectiveTransfers = new ViewDefectiveTransfers();
                _ucViewDefectiveTransfers.SendMessage += MainMessagePump;
            }

            _ucViewDefectiveTransfers.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucViewDefectiveTransfers);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the dashboard.
        /// </summary>
        private void SetDashboard()
        {
            if (_ucDashboard == null || _ucDashboard.IsDisposed)
            {
                _ucDashboard = new Dashboard();
                _ucDashboard.SendMessage += MainMessagePump;
            }

            _ucDashboard.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucDashboard);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for coupons.
        /// </summary>
        private void SetCouponManager()
        {
            if (_ucCouponManager == null || _ucCouponManager.IsDisposed)
            {
                _ucCouponManager = new ManageCoupons();
                _ucCouponManager.SendMessage += MainMessagePump;
            }

            _ucCouponManager.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucCouponManager);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for promotions.
        /// </summary>
        private void SetPromotionManager()
        {
            if (_ucPromotionManager == null || _ucPromotionManager.IsDisposed)
            {
                _ucPromotionManager = new PromotionManager();
                _ucPromotionManager.SendMessage += MainMessagePump;
            }

            _ucPromotionManager.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucPromotionManager);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the customer options screen.
        /// </summary>
        private void SetCustomerOptions()
        {
            if (_ucCustomerOptions == null || _ucCustomerOptions.IsDisposed)
            {
                _ucCustomerOptions = new CustomerOptions();
                _ucCustomerOptions.SendMessage += MainMessagePump;
            }

            _ucCustomerOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucCustomerOptions);
            Application.DoEvents();
        }
        /// <summary>
        /// Restarts the notification poll timer. The next refresh runs one full interval later
        /// (600000 ms, ten minutes), not immediately.
        /// </summary>
        private void StartNotificationQueries()
        {
            timerNotificationQueryInterval.Start();
        }
        /// <summary>
        /// Stops polling. A refresh already running on the worker still completes, and its
        /// completion handler starts the timer again.
        /// </summary>
        private void PauseNotificationQueries()
        {
            timerNotificationQueryInterval.Stop();
        }
        /// <summary>
        /// The notifications control receives the window icon at construction; otherwise it uses
        /// the same reuse-or-create pattern.
        /// </summary>
        private void SetNotifications()
        {
            if (_ucNotifications == null || _ucNotifications.IsDisposed)
            {
                _ucNotifications = new UserControls.Notifications(this.IconOptions.Icon);
                _ucNotifications.SendMessage += MainMessagePump;
            }

            _ucNotifications.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucNotifications);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for the product modification options.
        /// </summary>
        private void SetProductModificationOptions()
        {
            if (_ucProductModificationOptions == null || _ucProductModificationOptions.IsDisposed)
            {
                _ucProductModificationOptions = new ProductModificationOptions();
                _ucProductModificationOptions.SendMessage += MainMessagePump;
            }

            _ucProductModificationOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucProductModificationOptions);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for the vendor list.
        /// </summary>
        private void SetViewVendorList()
        {
            if (_ucVendorList == null || _ucVendorList.IsDisposed)
            {
                _ucVendorList = new VendorList();
                _ucVendorList.SendMessage += MainMessagePump;
            }

            _ucVendorList.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucVendorList);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for in-transit quantities.
        /// </summary>
        private void SetViewInTransitQuantities()
        {
            if (_ucViewInTransitQuantities == null || _ucViewInTransitQuantities.IsDisposed)
            {
                _ucViewInTransitQuantities = new ViewInTransitQuantities();
                _ucViewInTransitQuantities.SendMessage += MainMessagePump;
            }

            _ucViewInTransitQuantities.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucViewInTransitQuantities);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for timecards.
        /// </summary>
        private void SetTimecards()
        {
            if (_ucTimecards == null || _ucTimecards.IsDisposed)
            {
                _ucTimecards = new Timecards();
                _ucTimecards.SendMessage += MainMessagePump;
            }

            _ucTimecards.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucTimecards);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for employee options.
        /// </summary>
        private void SetEmployeeOptions()
        {
            if (_ucEmployeeOptions == null || _ucEmployeeOptions.IsDisposed)
            {
                _ucEmployeeOptions = new EmployeeOptions();
                _ucEmployeeOptions.SendMessage += MainMessagePump;
            }

            _ucEmployeeOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucEmployeeOptions);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for the receiving list.
        /// </summary>
        private void SetViewReceiving()
        {
            if (_ucViewReceiving == null || _ucViewReceiving.IsDisposed)
            {
                _ucViewReceiving = new ViewReceiving();
                _ucViewReceiving.SendMessage += MainMessagePump;
            }

            _ucViewReceiving.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucViewReceiving);
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern, for the employee list.
        /// </summary>
        private void SetEmployees()
        {
            if (_ucEmployeeList == null || _ucEmployeeList.IsDisposed)
            {
                _ucEmployeeList = new EmployeeList();
                _ucEmployeeList.SendMessage += MainMessagePump;
            }

            _ucEmployeeList.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucEmployeeList);
            Application.DoEvents();
        }
        /// <summary>
        /// The settings control receives the window icon; otherwise it uses the usual pattern.
        /// </summary>
        private void SetManageSettings()
        {
            if (_ucManageSettings == null || _ucManageSettings.IsDisposed)
            {
                _ucManageSettings = new ManageSettings(IconOptions.Icon);
                _ucManageSettings.SendMessage += MainMessagePump;
            }

            _ucManageSettings.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucManageSettings);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the web order options.
        /// </summary>
        private void SetWebOrderOptions()
        {
            if (_ucWebOrderOptions == null || _ucWebOrderOptions.IsDisposed)
            {
                _ucWebOrderOptions = new WebOrderOptions();
                _ucWebOrderOptions.SendMessage += MainMessagePump;
            }

            _ucWebOrderOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucWebOrderOptions);
            Application.DoEvents();
        }
        /// <summary>
        /// Unlike the other setters, this one always builds a new OctopusOrders control, subscribes
        /// it each time and skips DoEvents.
        /// </summary>
        private void SetOctopusOrders()
        {
            _ucOctopusOrders = new Web.Octopus_Forms.OctopusOrders();
            _ucOctopusOrders.SendMessage += MainMessagePump;
            _ucOctopusOrders.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucOctopusOrders);
        }
        /// <summary>
        /// Reuses the cached reporting control while it is alive. No DoEvents follows, so it paints
        /// on the next pass of the message loop.
        /// </summary>
        private void SetReportingBaseUserControl()
        {
            if (_ucReportingBase == null || _ucReportingBase.IsDisposed)
            {
                _ucReportingBase = new ReportingBaseUserControl();
                _ucReportingBase.SendMessage += MainMessagePump;
            }

            _ucReportingBase.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucReportingBase);
        }

        /// <summary>
        /// Same pattern, for purchase order options.
        /// </summary>
        private void SetPurchaseOrderOptions()
        {
            if (_ucPurchaseOrderOptions == null || _ucPurchaseOrderOptions.IsDisposed)
            {
                _ucPurchaseOrderOptions = new PurchaseOrderOptions();
                _ucPurchaseOrderOptions.SendMessage += MainMessagePump;
            }

            _ucPurchaseOrderOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucPurchaseOrderOptions);
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern, for the purchase order list.
        /// </summary>
        private void SetPurchaseOrders()
        {
            if (_ucPurchaseOrders == null || _ucPurchaseOrders.IsDisposed)
            {
                _ucPurchaseOrders = new UserControls.PurchaseOrders();
                _ucPurchaseOrders.SendMessage += MainMessagePump;
            }

            _ucPurchaseOrders.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucPurchaseOrders);
            Application.DoEvents();
        }

        /// <summary>
        /// CustomerListUsePaging picks either the paged wrapper or the plain list, each cached in
        /// its own field. Unsubscribing before subscribing keeps a handler from being attached
        /// twice. Unchecking btnCustomers afterwards undoes the toggle that a BarCheckItem makes on
        /// each click, so the button does not stay pressed.
        /// </summary>
        private void SetCustomerList()
        {
            if (GlobalPM.Instance.CustomerListUsePaging)
            {
                if (_customerPagedList == null || _customerPagedList.IsDisposed)
                {
                    _customerPagedList = new CustomerListWrapper();
                    _customerPagedList.SendMessage -= MainMessagePump;
                    _customerPagedList.SendMessage += MainMessagePump;
                    _customerPagedList.Dock = DockStyle.Fill;
                }
                dockPanel.Controls.Clear();
                dockPanel.Controls.Add(_customerPagedList);
            }
            else
            {
                if (_ucCustomerList == null || _ucCustomerList.IsDisposed)
                {
                    _ucCustomerList = new CustomerList();
                    _ucCustomerList.SendMessage -= MainMessagePump;
                    _ucCustomerList.SendMessage += MainMessagePump;
                }
                _ucCustomerList.Dock = DockStyle.Fill;
                dockPanel.Controls.Clear();
                dockPanel.Controls.Add(_ucCustomerList);
            }
            Application.DoEvents();
            btnCustomers.Checked = false;
        }

        /// <summary>
        /// Clears the panel first, then shows either the paged wrapper or the plain product list,
        /// depending on ProductListUsePaging. Only the plain list has its ProductSelected event
        /// wired here, to ViewProductSelected.
        /// </summary>
        private void SetViewProduct()
        {
            dockPanel.Controls.Clear();
            if (GlobalPM.Instance.ProductListUsePaging)
            {
                if (_productListWrapper == null || _productListWrapper.IsDisposed)
                {
                    _productListWrapper = new ProductListWrapper();
                    _productListWrapper.SendMessage -= MainMessagePump;
                    _productListWrapper.SendMessage += MainMessagePump;
                    _productListWrapper.Dock = DockStyle.Fill;
                }
                dockPanel.Controls.Add(_productListWrapper);
            }
            else
            {
                if (_ucViewProduct == null || _ucViewProduct.IsDisposed)
                {
                    _ucViewProduct = new ViewProducts();
                    _ucViewProduct.SendMessage += MainMessagePump;
                    _ucViewProduct.ProductSelected += ViewProductSelected;
                    _ucViewProduct.Dock = DockStyle.Fill;
                }
                dockPanel.Controls.Add(_ucViewProduct);
            }

            Application.DoEvents();
        }

        // A double-click on a catalogue row opens that product, read-only unless the employee may edit product details.
        private void ViewProductSelected(long productId)
        {
            // Loads the product by id. A missing row comes back as a null entity rather than null,
            // so IsNullEntity is the check that ends early.
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, productId);
            var product = GlobalPM.Instance.GetEntity<Product>(query);
            if (product.IsNullEntity) return;
            // The using block disposes the editor once its modal run ends; this window is passed
            // as its owner.
            using (var f = new ProductEdit(product, !GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS")))
                f.ShowDialog(this);
        }

        /// <summary>
        /// The product options control receives the window icon; otherwise it uses the usual
        /// pattern.
        /// </summary>
        private void LoadProductOptions()
        {
            if (_ucProductOptions == null || _ucProductOptions.IsDisposed)
            {
                _ucProductOptions = new ProductOptions(IconOptions.Icon);
                _ucProductOptions.SendMessage += MainMessagePump;
            }

            _ucProductOptions.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucProductOptions);
            Application.DoEvents();
        }

        /// <summary>
        /// The transfer list wrapper receives the window icon. No SendMessage handler is attached
        /// to it here.
        /// </summary>
        private void LoadTransferList()
        {
            if (_transferListWrapper == null || _transferListWrapper.IsDisposed)
            {
                _transferListWrapper = new TransferListWrapperUC(IconOptions.Icon);
            }

            _transferListWrapper.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_transferListWrapper);
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the home control and then refreshes the menu. Web Orders follows the company's
        /// WebOrderAllowed flag, while Reporting, Dashboard, Settings and Employees each follow one
        /// permission; for example, an employee without CAN_ACCESS_HO_SETTINGS sees no Settings
        /// button. Product, Purchase Orders and Customers are never hidden here.
        /// </summary>
        private void SetHomeScreen()
        {
            if (_ucHomeControl == null || _ucHomeControl.IsDisposed)
            {
                _ucHomeControl = new HomeControl();
            }

            _ucHomeControl.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucHomeControl);


            // CompanyInfo is read without a null check; startup stops before login when no company
            // is found.
            if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
            {
                btnWebOrderOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnWebOrderOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            var g = GlobalPM.Instance;
            if (g.EmployeeHasPermission("CAN_ACCESS_HO_REPORTS"))
            {
                btnReporting.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnReporting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (g.EmployeeHasPermission("CAN_ACCESS_HO_DASHBOARD"))
            {
                barButtonDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                barButtonDashboard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (g.EmployeeHasPermission("CAN_ACCESS_HO_SETTINGS"))
            {
                btnSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (g.EmployeeHasPermission("CAN_ACCESS_HO_EMPLOYEE_LIST"))
            {
                btnEmployees.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnEmployees.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Titles the window with the loaded company's name when there is one, otherwise with the
        /// plain title, then shows the login control built for the current company code.
        /// </summary>
        private void SetLoginScreen()
        {

            string s = GlobalPM.Instance.CompanyInfo?.CompanyName;
            if (!String.IsNullOrWhiteSpace(s))
            {
                this.Text = $"DaldaRix HeadOffice - {s}";
            }
            else {
                this.Text = $"DaldaRix HeadOffice";
            }


            if (_ucLogin == null || _ucLogin.IsDisposed)
            {
                _ucLogin = new LoginControl(GlobalPM.Instance.CompanyCode.ToString());
                _ucLogin.SendMessage += MainMessagePump;
            }

            _ucLogin.Dock = DockStyle.Fill;
            dockPanel.Controls.Clear();
            dockPanel.Controls.Add(_ucLogin);
            Application.DoEvents();
        }

        /// <summary>
        /// Wraps StartupValidation.RunStartupProcess with the web API address, the license folder,
        /// the saved key and EncryptionKey, as a head office, non-LAN client. Any exception is
        /// logged and a freshly constructed StartupResult is returned, which the Loading case then
        /// judges by its Continue flag.
        /// </summary>
        private async Task<StartupResult> RunStartupProcess()
        {
            var result = new StartupResult();

            try
            {
                // Logs only whether a key is stored, never the key itself.
                LoggingService.Instance.LogTrace($"Current Key IsNullOrWhiteSpace: {String.IsNullOrWhiteSpace(Properties.Settings.Default.Key)}", GlobalPM.Instance.LoggingLevel);

                return await StartupValidation.RunStartupProcess(Properties.Settings.Default.RT_Web_Api_Uri, _licenseDir, Properties.Settings.Default.Key, EncryptionKey, isHeadOffice:true, isLan:false, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.GetQueryStrategy());

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                return result;
            }
        }

        private void bgwValidate_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Starts the whole startup sequence through the pump once the form has loaded.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.Loading);
        }

        /// <summary>
        /// Points the IdeaBlade configuration at either a remote server or a LAN database, creates
        /// the shared persistence manager and proves it with a CompanyInfo read. Continue comes
        /// back false when a bypass is cancelled, when the user enters a new address (the license
        /// is rewritten and a restart requested), or when no connection is made. With neither
        /// remoteBaseUrl nor isLan set, the configuration is used as loaded and cId stays empty.
        /// </summary>
        private StartupResult InitializePersistanceManager(string rdbKey = "", bool isLan = false, string remoteBaseUrl = "")
        {
            var result = new StartupResult();

            result.Log = "Entering InitializePersistanceManager";
            result.Continue = true;

            var g = GlobalPM.Instance;
            DateTime checkStart = DateTime.Now;
            _config = IdeaBladeConfig.Instance;
            string cId = string.Empty;
            if (!string.IsNullOrWhiteSpace(remoteBaseUrl))
            {
                result.Log = result.Log + Environment.NewLine + $"Uses RemoteBaseUrl. RemotePersistenceEnabled = true";
                _config.Remoting.RemoteBaseUrl = remoteBaseUrl;
                _config.Remoting.RemotePersistenceEnabled = true;
                // An https base URL switches the server port to 443; other URLs keep the
                // configured port.
                if (remoteBaseUrl.StartsWith("https"))
                {
                    _config.Remoting.ServerPort = 443;
                }

                // The company id comes from the validation response when present, otherwise from
                // the license when it is positive, otherwise from a bypass dialog. Cancelling that
                // dialog stops startup.
                if (_companyResponse == null)
                {
                    if (_license.CompanyId > 0)
                    {
                        cId = _license.CompanyId.ToString();
                    }
                    else
                    {
                        using (var x = new BypassValidation())
                        {
                            if (x.ShowDialog() == DialogResult.OK)
                            {
                                cId = x.BypassResult;
                            }
                            else
                            {
                                result.Continue = false;
                                return result;
                            }
                        }
                    }
                }
                else
                {
                    cId = _companyResponse.CompanyId.ToString();
                }
            }
            else if (isLan)
            {
                // With no connection string, the user is asked for one. It is stored in the
                // license file and Continue is cleared, yet the method still tries the new string;
                // the startup worker then stops after this attempt.
                if (string.IsNullOrWhiteSpace(rdbKey))
                {
                    using (EmailAddressPrompt eMl = new EmailAddressPrompt(rdbKey))
                    {
                        eMl.SetTitle("Enter Connection String");
                        eMl.SetEntryLabel("ConnString");
                        eMl.SetButtonText("Use");
                        if (eMl.ShowDialog() == DialogResult.OK)
                        {
                            _license.ConnectionString = eMl.EmailAddress;
                            rdbKey = eMl.EmailAddress;
                            UpdateRTLicense();
                            result.Continue = false;
                        }
                    }
                }
                result.Log = result.Log + Environment.NewLine + "IsLAN = true";
                _config.Remoting.RemoteBaseUrl = string.Empty;
                _config.Remoting.RemotePersistenceEnabled = false;
                // Only the first RDB key receives the connection string.
                _config.RdbKeys.FirstOrDefault().Connection = rdbKey;
            }

            try
            {
                // Prefers the license's company id and falls back to the validation response when
                // the license has none.
                g.LicenseCompanyId = _license.CompanyId ?? _companyResponse.CompanyId;
                // Creates the persistence manager and stores it globally; every later query goes
                // through it.
                g.PersistenceManager = new PersistenceManager(true, cId);

                result.Log += $"{Environment.NewLine}PersistenceManager.IsConnected = {g?.PersistenceManager.IsConnected}";
            }
            catch (PersistenceServerException ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                // These three connection messages prompt for a corrected URL or connection string.
                // A confirmed entry is written to the license and the user is asked to restart.
                // Cancelling falls through to the connection check below.
                if (ex.Message.Contains("Unable to start PersistenceServer_") || ex.Message.Contains("Unable to connect to ") || ex.Message.Contains("Unable to create proxy to"))
                {
                    using (EmailAddressPrompt eMl = new EmailAddressPrompt(isLan ? rdbKey : remoteBaseUrl))
                    {
                        eMl.SetTitle(isLan ? "Enter Connection String" : "Enter URL");
                        eMl.SetEntryLabel(isLan ? "ConnString" : "URL");
                        eMl.SetButtonText("Use");
                        if (eMl.ShowDialog() == DialogResult.OK)
                        {
                            if (isLan)
                            {
                                _license.ConnectionString = eMl.EmailAddress;
                            }
                            else
                            {
                                _license.RemoteBaseUrl = eMl.EmailAddress;
                            }
                            UpdateRTLicense();
                            result.Continue = false;
                            XtraMessageBox.Show("Please Restart The Application");
                            return result;
                        }
                    }
                }


                // A missing or refused SQL Server stops startup with a hint about named pipes for
                // LAN setups.
                if (ex.Message.Contains("SQL Server does not exist or access denied"))
                {
                    XtraMessageBox.Show(ex.Message + Environment.NewLine + " If running in a LAN setup be sure Named Pipes are 'Enabled' on the server");
                    result.Continue = false;
                    return result;
                }
            }
            catch (WebException ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // A WebException saying the database cannot be opened triggers the same correction
                // prompt.
                if (ex.Message.Contains("Cannot open database"))
                {
                    using (EmailAddressPrompt eMl = new EmailAddressPrompt(isLan ? rdbKey : remoteBaseUrl))
                    {
                        eMl.SetTitle(isLan ? "Enter Connection String" : "Enter URL");
                        eMl.SetEntryLabel(isLan ? "ConnString" : "URL");
                        eMl.SetButtonText("Use");
                        if (eMl.ShowDialog() == DialogResult.OK)
                        {
                            if (isLan)
                            {
                                _license.ConnectionString = eMl.EmailAddress;
                            }
                            else
                            {
                                _license.RemoteBaseUrl = eMl.EmailAddress;
                            }
                            UpdateRTLicense();
                            result.Continue = false;
                            XtraMessageBox.Show("Please Restart The Application");
                            return result;
                        }
                    }
                }

            }

            // A connected manager is proved with a real CompanyInfo read. If that read fails, the
            // manager is disconnected, but Continue stays true unless the user supplied a new
            // address.
            if (g.PersistenceManager?.IsConnected ?? false)
            {
                try
                {
                    g.PersistenceManager.GetEntities<CompanyInfo>(g.GetQueryStrategy());
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                    if (ex.Message.Contains("Cannot open database"))
                    {
                        using (EmailAddressPrompt eMl = new EmailAddressPrompt(isLan ? rdbKey : remoteBaseUrl))
                        {
                            eMl.SetTitle(isLan ? "Enter Connection String" : "Enter URL");
                            eMl.SetEntryLabel(isLan ? "ConnString" : "URL");
                            eMl.SetButtonText("Use");
                            if (eMl.ShowDialog() == DialogResult.OK)
                            {
                                if (isLan)
                                {
                                    _license.ConnectionString = eMl.EmailAddress;
                                }
                                else
                                {
                                    _license.RemoteBaseUrl = eMl.EmailAddress;
                                }
                                UpdateRTLicense();
                                result.Continue = false;
                                XtraMessageBox.Show("Please Restart The Application");
                                return result;
                            }
                        }
                    }
                    g.PersistenceManager.Disconnect();
                }
            }
            else
            {
                // With no connection at all, a message is shown, the form is closed and startup
                // stops.
                XtraMessageBox.Show("Persistence Manager Failed To Connect");
                Close();
                result.Continue = false;
                return result;
            }

            return result;
        }

        /// <summary>
        /// Shows the modal loading screen for the license, preloads receipt printing data from the
        /// GlobalPM state it filled, then switches to the login screen. Returns a short trace of
        /// the steps, or FATAL_EXCEPTION after showing any error, which makes the caller close the
        /// form.
        /// </summary>
        private string LoadingData(RT_License licFile)
        {
            string r = "LoadingData";

            try
            {
                using (LoadingScreen iForm = new LoadingScreen(licFile))
                {
                    r = r + Environment.NewLine + "Show Loading Screen";
                    // An Abort result from the loading screen is treated as a startup problem: a
                    // message is shown and Close is requested.
                    if (iForm.ShowDialog() == DialogResult.Abort)
                    {
                        XtraMessageBox.Show("Issue on startup!");
                        Close();
                    }

                    r = r + Environment.NewLine + "Close Loading Screen";
                }

                ReceiptPrintUtil.Instance.LoadRequiredData(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyInfo, GlobalPM.Instance.CompanySettings, GlobalPM.Instance.InvGroup, GlobalPM.Instance.Workstation, GlobalPM.Instance.CompanyLabel, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                MainMessagePump(ScreenChangeEnum.Login);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                // The sentinel replaces the step trace so the caller can detect the failure by
                // comparison.
                r = FATAL_EXCEPTION;
            }

            return r;
        }

        /// <summary>
        /// Forced shutdowns close without asking. Otherwise the user confirms: No cancels the
        /// close, and Yes logs the logging service's exception statistics before the window goes.
        /// </summary>
        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_forceShutdownNoQuestionsAsked)
            {

            }
            else if (XtraMessageBox.Show("Are you sure you want to exit?", "Exit application?", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                LoggingService.Instance.LogTrace(LoggingService.Instance.GetExceptionStats(), GlobalPM.Instance.LoggingLevel);
            }
        }

        private void btnCustomers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.CustomerList);
        }

        /// <summary>
        /// Tears down every screen control that exists. Controls with employee layouts save them
        /// first, then each one is detached and disposed, and its field is nulled so the next
        /// setter builds a fresh control. Only the customer, product list and vendor checks also
        /// skip instances that are already disposed. Ends with DoEvents so the emptied panel
        /// repaints.
        /// </summary>
        private void ClearControls()
        {
            if (_ucCustomerList != null && !_ucCustomerList.IsDisposed)
            {
                // The layout is saved before disposal, while the control still exists.
                _ucCustomerList.SaveEmployeeLayout();
                CleanUpUserControlRefs(_ucCustomerList);
                _ucCustomerList = null;
                // Unchecking keeps the Customers check button from staying pressed once the
                // customer screen goes.
                btnCustomers.Checked = false;
            }

            if (_customerPagedList != null && !_customerPagedList.IsDisposed)
            {
                _customerPagedList.SaveEmployeeLayout();
                CleanUpUserControlRefs(_customerPagedList);
                _customerPagedList = null;
                btnCustomers.Checked = false;
            }

            if (_ucEmployeeList != null)
            {
                _ucEmployeeList.SaveEmployeeLayout();
                CleanUpUserControlRefs(_ucEmployeeList);
                _ucEmployeeList = null;
            }

            if (_ucHomeControl != null)
            {
                CleanUpUserControlRefs(_ucHomeControl);
                _ucHomeControl = null;
            }

            if (_ucLogin != null)
            {
                CleanUpUserControlRefs(_ucLogin);
                _ucLogin = null;
            }

            if (_ucManageSettings != null)
            {
                CleanUpUserControlRefs(_ucManageSettings);
                _ucManageSettings = null;
            }

            if (_ucProductOptions != null)
            {
                CleanUpUserControlRefs(_ucProductOptions);
                _ucProductOptions = null;
            }

            if (_ucPurchaseOrderOptions != null)
            {
                CleanUpUserControlRefs(_ucPurchaseOrderOptions);
                _ucPurchaseOrderOptions = null;
            }

            if (_ucPurchaseOrders != null)
            {
                _ucPurchaseOrders.SaveEmployeeLayout();
                CleanUpUserControlRefs(_ucPurchaseOrders);
                _ucPurchaseOrders = null;
            }

            if (_ucReportOptions != null)
            {
                CleanUpUserControlRefs(_ucReportOptions);
                _ucReportOptions = null;
            }

            if (_ucReportingBase != null)
            {
                CleanUpUserControlRefs(_ucReportingBase);
                _ucReportingBase = null;
            }

            if (_ucViewProduct != null && !_ucViewProduct.IsDisposed)
            {
                _ucViewProduct.SaveEmployeeLayout();
                // The product list also stops its background processes before it is disposed.
                _ucViewProduct.KillProcesses();
                CleanUpUserControlRefs(_ucViewProduct);
                _ucViewProduct = null;
            }

            if (_productListWrapper != null && !_productListWrapper.IsDisposed)
            {
                _productListWrapper.SaveEmployeeLayout();
                CleanUpUserControlRefs(_productListWrapper);
                _productListWrapper = null;
            }

            if (_ucViewReceiving != null)
            {
                _ucViewReceiving.SaveEmployeeLayout();
                CleanUpUserControlRefs(_ucViewReceiving);
                _ucViewReceiving = null;
            }

            if (_ucEmployeeOptions != null)
            {
                CleanUpUserControlRefs(_ucEmployeeOptions);
                _ucEmployeeOptions = null;
            }

            if (_ucTimecards != null)
            {
                CleanUpUserControlRefs(_ucTimecards);
                _ucTimecards = null;
            }

            if (_ucVendorList != null && !_ucVendorList.IsDisposed)
            {
                _ucVendorList.SaveEmployeeLayout();
                CleanUpUserControlRefs(_ucVendorList);
                _ucVendorList = null;
            }

            if (_ucProductModificationOptions != null)
            {
                CleanUpUserControlRefs(_ucProductModificationOptions);
                _ucProductModificationOptions = null;
            }

            if (_ucNotifications != null)
            {
                CleanUpUserControlRefs(_ucNotifications);
                // Leaving the notifications screen restarts notification polling. This re-enters
                // MainMessagePump, but the StartNotificationQueries case does not call
                // ClearControls, so the recursion goes no deeper.
                MainMessagePump(ScreenChangeEnum.StartNotificationQueries);
                _ucNotifications = null;
            }

            if (_ucCustomerOptions != null)
            {
                CleanUpUserControlRefs(_ucCustomerOptions);
                _ucCustomerOptions = null;
            }

            if (_ucPromotionManager != null)
            {
                CleanUpUserControlRefs(_ucPromotionManager);
                _ucPromotionManager = null;
            }

            if (_ucCouponManager != null)
            {
                CleanUpUserControlRefs(_ucCouponManager);
                _ucCouponManager = null;
            }

            if (_ucDashboard != null)
            {
                CleanUpUserControlRefs(_ucDashboard);
                _ucDashboard = null;
            }

            if (_ucWebOrderOptions != null)
            {
                CleanUpUserControlRefs(_ucWebOrderOptions);
                _ucWebOrderOptions = null;
            }

            if (_ucOctopusOrders != null)
            {
                CleanUpUserControlRefs(_ucOctopusOrders);
                _ucOctopusOrders = null;
            }


            //RT5 Defective Features
            if (_ucViewDefectiveTransfers != null)
            {
                CleanUpUserControlRefs(_ucViewDefectiveTransfers);
                _ucViewDefectiveTransfers = null;
            }

            if (_ucManageDefective != null)
            {
                CleanUpUserControlRefs(_ucManageDefective);
                _ucManageDefective = null;
            }

            if (_ucViewRMADocs != null)
            {
                CleanUpUserControlRefs(_ucViewRMADocs);
                _ucViewRMADocs = null;
            }

            if (_ucSystemSettings != null)
            {
                CleanUpUserControlRefs(_ucSystemSettings);
                _ucSystemSettings = null;
            }

            if (_ucRT_ShopifyOrders != null)
            {
                CleanUpUserControlRefs(_ucRT_ShopifyOrders);
                _ucRT_ShopifyOrders = null;
            }

            if (_transferListWrapper != null)
            {
                CleanUpUserControlRefs(_transferListWrapper);
                _transferListWrapper = null;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Setting Parent to null removes the control from dockPanel's collection before Dispose,
        /// so the panel keeps no reference to a disposed control.
        /// </summary>
        private void CleanUpUserControlRefs(XtraUserControl uc)
        {
            uc.Parent = null;
            uc.Dispose();
        }

        /// <summary>
        /// The Purchase Orders button opens the options screen, not the order list itself.
        /// </summary>
        private void btnPurchaseOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.PurchaseOrderOptions);
        }

        private void btnReporting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.Reporting);
        }

        private void btnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.ManageSettings);
        }

        /// <summary>
        /// The Employees button likewise opens EmployeeOptions rather than the list.
        /// </summary>
        private void btnEmployees_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.EmployeeOptions);
        }

        private void InactiveSystemLockTimer_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clicks are ignored until an employee is logged in.
        /// </summary>
        private void barButtonMessageCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GlobalPM.Instance.IsLoggedIn)
            {
                MainMessagePump(ScreenChangeEnum.Notifications);
            }
        }

        /// <summary>
        /// Refreshes notifications for this workstation on the bgwNotifications worker thread. It
        /// does nothing when notifications are disabled or the manager is disconnected. It records
        /// the old unread count, fetches only rows modified after the newest cached one, then
        /// rebuilds _notifications and recounts unread items. Errors are logged and leave
        /// _unreadCount as it was.
        /// </summary>
        public void GetAllNotifications()
        {
            if (GlobalPM.Instance.CompanySettings?.EnableNotifications ?? false)
            {
                try
                {
                    if (!PmUtilities.IsConnected(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                    {
                        LoggingService.Instance.LogInfo($"Persistence Manager is not connected!", GlobalPM.Instance.LoggingLevel);
                        return;
                    }

                    // Must be taken before Clear, because bgwNotifications_RunWorkerCompleted
                    // compares it with the new count.
                    _previousUnread = _notifications?.Count(i => i.HasBeenRead == false) ?? 0;
                    _notifications.Clear();
                    var allNotifs = GlobalPM.Instance.PersistenceManager.GetEntities<Notification>(QueryStrategy.CacheOnly);
                    // The newest cached ModifyDate bounds the query. If the latest cached
                    // notification was modified at 10:00, only rows changed after 10:00 are
                    // fetched. On the first run the cache is empty, so no date clause is added and
                    // every matching row loads.
                    DateTime? recentCreationDate = allNotifs?.OrderByDescending(i => i.ModifyDate).FirstOrDefault()?.ModifyDate;
                    var query = new RdbQuery(typeof(Notification));
                    query.AddClause(NotificationDataRow.MarkedForDeletionEntityColumn, EntityQueryOp.EQ, false);
                    if (recentCreationDate.HasValue)
                    {
                        query.AddClause(NotificationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, recentCreationDate);
                    }

                    // A logged-in employee and a loaded workstation are required, because both ids
                    // are read without null checks. The receiving group, workstation and user
                    // clauses are followed by the two Or operators.
                    query.AddClause(NotificationDataRow.ReceivingInvGroupIdEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.InvGroupId);
                    query.AddClause(NotificationDataRow.ReceivingWorkstationIdEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.Workstation.WorkstationId);
                    query.AddOperator(EntityBooleanOp.Or);
                    query.AddClause(NotificationDataRow.ReceivingUserIdEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.Employee.EmployeeId);
                    query.AddOperator(EntityBooleanOp.Or);
                    _notifications = GlobalPM.Instance.GetEntities<Notification>(query);
                    // ReplaceRange loads the whole cached notification set into the list, and the
                    // cache now also holds the rows just fetched, so older cached notifications
                    // still count as unread.
                    _notifications.ReplaceRange(GlobalPM.Instance.PersistenceManager.GetEntities<Notification>(QueryStrategy.CacheOnly));
                    _unreadCount = _notifications.Count(i => i.HasBeenRead == false);
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }
        /// <summary>
        /// Stops the timer before starting the worker so ticks cannot pile up during a slow query;
        /// the worker's completion handler starts the timer again.
        /// </summary>
        private void timerNotificationQueryInterval_Tick(object sender, EventArgs e)
        {
            timerNotificationQueryInterval.Stop();
            if (!bgwNotifications.IsBusy)
            {
                bgwNotifications.RunWorkerAsync();
            }
        }

        private void barButtonDashboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.Dashboard);
        }

        private void btnWebOrderOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainMessagePump(ScreenChangeEnum.WebOrderOptions);
        }

        private void timerCheckForUpdate_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Passes the ClickOnce deployment only when the application is network deployed, because
        /// CurrentDeployment throws otherwise. The log file path comes from user settings.
        /// </summary>
        private void barButtonAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isAppNetworkDeployed = ApplicationDeployment.IsNetworkDeployed;
            ApplicationDeployment currentDeployment = null;
            if (isAppNetworkDeployed)
            {
                currentDeployment = ApplicationDeployment.CurrentDeployment;
            }

            using (AboutForm f = new AboutForm("DaldaRix Head Office", Assembly.GetExecutingAssembly(), currentDeployment, isAppNetworkDeployed, this.IconOptions.Icon, LogFilePath: Properties.Settings.Default.LogFilePath, GlobalPM.Instance.ExCoreInfo))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        private void updatingProgressTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a thread pool thread, so no controls are touched here; UI updates wait for the
        /// completed handler.
        /// </summary>
        private void bgwNotifications_DoWork(object sender, DoWorkEventArgs e)
        {
            GetAllNotifications();
        }

        /// <summary>
        /// Runs on the UI thread after each refresh and updates the notifications button. With 3
        /// unread before and 5 now, newRecords is 2, the caption reads 'Notifications New:2,
        /// Unread:3' and a sound plays. With 5 before and 4 now it shows 'Notifications Unread:4'
        /// silently. Zero unread restores the plain caption and white icon.
        /// </summary>
        private void bgwNotifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (_unreadCount > 0)
                {
                    if (_unreadCount > _previousUnread)
                    {
                        var newRecords = _unreadCount - _previousUnread;
                        var notifcationString = $"Notifications New:{newRecords}, Unread:{_unreadCount - newRecords}";
                        LoggingService.Instance.LogTrace(notifcationString, GlobalPM.Instance.LoggingLevel);
                        this.barButtonMessageCenter.Caption = notifcationString;
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                    else
                    {
                        barButtonMessageCenter.Caption = $"Notifications Unread:{_unreadCount}";
                    }
                    barButtonMessageCenter.ImageOptions.Image = Properties.Resources.alarm;
                    barButtonMessageCenter.Refresh();
                }
                else
                {
                    barButtonMessageCenter.Caption = "Notifications";
                    barButtonMessageCenter.ImageOptions.Image = Properties.Resources.alarm_white;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // Starting the timer in finally keeps polling alive even when updating the caption
                // throws.
                timerNotificationQueryInterval.Start();
            }
        }

        /// <summary>
        /// Docked left or right, the menu shows captions only in menus; docked top, bottom or
        /// floating, it keeps caption plus glyph. Every main-menu item must be listed here for its
        /// style to follow the dock side.
        /// </summary>
        private void bar2_DockChanged(object sender, EventArgs e)
        {
            var paintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            if (bar2.DockStyle == DevExpress.XtraBars.BarDockStyle.Left || bar2.DockStyle == DevExpress.XtraBars.BarDockStyle.Right)
            {
                paintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            }

            btnProduct.PaintStyle = paintStyle;
            btnPurchaseOrders.PaintStyle = paintStyle;
            btnCustomers.PaintStyle = paintStyle;
            btnEmployees.PaintStyle = paintStyle;
            barButtonDashboard.PaintStyle = paintStyle;
            btnReporting.PaintStyle = paintStyle;
            btnSettings.PaintStyle = paintStyle;
            btnWebOrderOptions.PaintStyle = paintStyle;
            btnLogout.PaintStyle = paintStyle;
            btnExit.PaintStyle = paintStyle;
            barButtonAbout.PaintStyle = paintStyle;
        }

        /// <summary>
        /// Second startup stage, run on a worker thread. It connects the persistence manager from
        /// the license, resolves the company, inventory group and workstation into GlobalPM, and
        /// writes the resolved values back to the license file. A failure clears
        /// _startUpResult.Continue and fills MessageToShow, which the completed handler turns into
        /// a prompt or a forced close. The machine-name and head-office checks run last, after the
        /// license is saved.
        /// </summary>
        private void bgwRunStartupProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            var localResult = new MethodResult<Entity>();

            //this line will also override the current datasource so you must call this if you want a remote connection
            _startUpResult = InitializePersistanceManager(_license.IsLAN ? _license.ConnectionString : "", _license.IsLAN, _license.RemoteBaseUrl);

            var g = GlobalPM.Instance;

            g.IsLAN = _license.IsLAN;

            var pm = g.PersistenceManager;
            var log = LoggingService.Instance;
            var strat = QueryStrategy.Normal;
            var exM = g.ExCoreInfo;
            var level = exM.LoggingLevel;
            var remoteUrl = Properties.Settings.Default.RT_Web_Api_Uri;

            // Stops when the connection step failed; its result already records why.
            if (!_startUpResult.Continue)
            {
                return;
            }

            GlobalPM.Instance.LogDefaultPersistenceOrder(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

            CompanyInfo cInfo = null;

            // A license with company code 0 takes the first company whose code is above 0; any
            // other code is looked up directly.
            if (_license.CompanyCode == 0)
            {
                using (var svc = new CompanyInfoService())
                {
                    var eQuery = new RdbQuery(typeof(CompanyInfo));
                    eQuery.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.GT, 0);
                    cInfo = svc.ToEntityList(pm, log, eQuery, strat, level)?.FirstOrDefault();
                }
            }
            else
            {
                cInfo = EntityTools.GetCompanyByCompanyCode(pm, _license.CompanyCode, strat, log, level);
            }



            if ((cInfo == null) || cInfo.IsNullEntity)
            {
                if ((cInfo == null) || cInfo.IsNullEntity)
                {
                    _startUpResult.Continue = false;
                    _startUpResult.ShowMessage = true;
                    _startUpResult.MessageToShow = "Company was not found and could not be created.";
                    return;
                }
            }

            GlobalPM.Instance.CompanyInfo = cInfo;
            // Copies the resolved company code back so the saved license names the company
            // actually found.
            _license.CompanyCode = GlobalPM.Instance.CompanyCode;

            var iGroups = EntityTools.GetInvGroups(pm, g.GetQueryStrategy(), _license.CompanyCode, LoggingService.Instance, exM);

            // A company with no inventory groups stops startup with a message.
            if (iGroups == null || iGroups.Count() == 0)
            {
                _startUpResult.Log += $"\r\nNo Inventory Groups returned from query";
                _startUpResult.Continue = false;
                _startUpResult.ShowMessage = true;
                _startUpResult.MessageToShow = "No Inventory Groups returned from query";
                return;
            }

            InvGroup iGroup = null;
            // A positive InvGroupId takes the first group whose id or display name matches the
            // license. With no match, startup stops with InvGroupCouldNotBeLocated, which lets the
            // completed handler open the license prompt.
            if (_license.InvGroupId > 0)
            {
                iGroup = iGroups.FirstOrDefault(i => i.InvGroupId.Equals(_license.InvGroupId) || i.DisplayName.Equals(_license.InventoryGroupName));
                if (iGroup == null || iGroup?.IsNullEntity == true)
                {
                    _startUpResult.Log += $"\r\nNo InvGroup was found matching the licence information";
                    _startUpResult.Continue = false;
                    _startUpResult.LicenseErrorType = LicenseErrorEnum.InvGroupCouldNotBeLocated;
                    _startUpResult.ShowMessage = true;
                    _startUpResult.MessageToShow = "No InvGroup was found matching the licence information";
                    return;
                }
                GlobalPM.Instance.InvGroup = iGroup;
            }
            else
            {
                // A zero id matches by display name through BoolCompare.IsEqual; a negative id
                // matches by id.
                if (_license.InvGroupId == 0)
                {
                    iGroup = iGroups.FirstOrDefault(i => BoolCompare.IsEqual(i.DisplayName, _license.InventoryGroupName));
                }
                else
                {
                    iGroup = iGroups.FirstOrDefault(i => i.InvGroupId.Equals(_license.InvGroupId));
                }

                if ((iGroup == null) || iGroup.IsNullEntity == true)
                {
                    localResult.WarningMessage = "InvGroup Record could not be located";
                    localResult.Warn = true;
                    localResult.ContinueOn = false;
                    return;
                }
                GlobalPM.Instance.InvGroup = iGroup;
            }

            // The license is updated to the resolved group's id and name.
            _license.InvGroupId = iGroup.InvGroupId;
            _license.InventoryGroupName = iGroup.DisplayName;

            // The workstation is found by the license's workstation name within the resolved group
            // and company.
            var wStation = EntityTools.GetWorkstationByWorkstationName(pm, _license.WorkstationName, iGroup.InvGroupId, g.CompanyCode, g.GetQueryStrategy(), LoggingService.Instance, exM);

            if (wStation == null || wStation?.IsNullEntity == true)
            {
                _startUpResult.Log += $"\r\nNo Workstation was found matching the licence information";
                _startUpResult.Continue = false;
                _startUpResult.LicenseErrorType = LicenseErrorEnum.WorkstationNotFoundByName;
                _startUpResult.ShowMessage = true;
                _startUpResult.MessageToShow = "No Workstation was found matching the licence information";
                return;
            }

            // An unclaimed workstation is claimed for this machine and saved at once, so the name
            // check below passes on first use. For example, a blank UserComputerNameHO on machine
            // PC1 becomes PC1; a later start from PC2 then hits NameMismatch.
            if (String.IsNullOrWhiteSpace(wStation.UserComputerNameHO))
            {
                wStation.UserComputerNameHO = Environment.MachineName;
                var aSave = new EntityList<Entity> { wStation };
                GlobalPM.Instance.SaveEntitesSafely(aSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }

            GlobalPM.Instance.Workstation = wStation;
            _license.WorkstationId = wStation.WorkstationId;
            _license.WorkstationName = wStation.WorkstationName;
            // Printer layouts load once the workstation is set globally.
            GlobalPM.Instance.LoadWorkstationPrinterLayouts();

            log.LogInfo(localResult.Log, level);

            // Takes the first selected web store provider for the company; when there is none, the
            // global provider is left unchanged.
            using (var svc = new WebStoreProviderService())
            {
                var q = new WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { Selected = true };
                var qResults = svc.SearchBy(GlobalPM.Instance.PersistenceManager, q, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                var wp = qResults?.FirstOrDefault();
                if (wp != null && !wp.IsNullEntity)
                {
                    GlobalPM.Instance.WebStoreProvider = wp;
                }
            }

            // The license file is rewritten before the final checks, so the resolved ids persist
            // even if startup then stops.
            UpdateRTLicense();

            // Machine mismatch is checked before head-office permission, so only one license error
            // type is reported per start.
            if (wStation.UserComputerNameHO != Environment.MachineName)
            {
                _startUpResult.Log += $"\r\nA different machine is attached to this license";
                _startUpResult.Continue = false;
                _startUpResult.LicenseErrorType = LicenseErrorEnum.NameMismatch;
                _startUpResult.ShowMessage = true;
                _startUpResult.MessageToShow = "A different machine is attached to this license";
            }
            else if (!wStation.AllowHeadOffice.GetValueOrDefault())
            {
                _startUpResult.Log += $"\r\nHO is not allowed on this station.";
                _startUpResult.Continue = false;
                _startUpResult.LicenseErrorType = LicenseErrorEnum.WorkstationIsNotAllowedForHO;
                _startUpResult.ShowMessage = true;
                _startUpResult.MessageToShow = "HO is not allowed on this station.";
            }
        }

        /// <summary>
        /// Serializes _license to JSON, encrypts it with EncryptionKey and writes it as the
        /// workstation name plus .rtlx in the license folder. An existing file first loses its
        /// Hidden and ReadOnly flags, is renamed to .deleted and deleted; a failure there is logged
        /// and the write is still attempted. Any other error is logged, never thrown.
        /// </summary>
        private void UpdateRTLicense()
        {
            try
            {
                var data = RT_License.ToJSON(_license);
                var encData = CryptoFns.SimpleDESEncrypt(data, EncryptionKey);
                var currentFilePath = System.IO.Path.Combine(_licenseDir, $"{_license.WorkstationName}.rtlx");
                if (System.IO.File.Exists(currentFilePath))
                {
                    // The flags are cleared cumulatively on the same value; for example, Hidden,
                    // ReadOnly and Archive becomes ReadOnly and Archive, then Archive alone.
                    var aFileInfo = System.IO.File.GetAttributes(currentFilePath);
                    //attributes to check
                    if ((aFileInfo & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden)
                    {
                        // Remove hidden attribute
                        aFileInfo &= ~System.IO.FileAttributes.Hidden;
                        System.IO.File.SetAttributes(currentFilePath, aFileInfo);
                    }

                    //attributes to check
                    if ((aFileInfo & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                    {
                        // Remove read-only attribute
                        aFileInfo &= ~System.IO.FileAttributes.ReadOnly;
                        System.IO.File.SetAttributes(currentFilePath, aFileInfo);
                    }

                    try
                    {
                        // Renaming before deleting frees the .rtlx name even if the delete then
                        // fails. A .deleted file left over from an earlier run makes Move throw,
                        // and that exception is caught and logged.
                        var dummyFileName = $"{_license.WorkstationName}.deleted";
                        var dummyFilePath = System.IO.Path.Combine(_licenseDir, dummyFileName);
                        System.IO.File.Move(currentFilePath, dummyFilePath);
                        System.IO.File.Delete(dummyFilePath);
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }
                // WriteAllText creates the file or overwrites it, so the write can still succeed
                // after the rename above failed.
                System.IO.File.WriteAllText(currentFilePath, encData);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }
        /// <summary>
        /// Back on the UI thread after the startup worker. It closes the validation window, applies
        /// the server's head-office flag, settles any startup error through the license prompt,
        /// then loads data and shows the login screen. An error left unsettled closes the form
        /// without the exit confirmation.
        /// </summary>
        private void bgwRunStartupProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _validation.Hide();
            _validation.Close();
            _validation = null;
            Application.DoEvents();

            // A workstation response with a positive id overrides the local AllowHeadOffice flag
            // with the server's value and saves it.
            if (_workstationResponse != null && _workstationResponse.WorkstationId > 0)
            {
                GlobalPM.Instance.Workstation.AllowHeadOffice = _workstationResponse.HO_Enabled;
                GlobalPM.Instance.SaveChanges(3);
            }


            if (!_startUpResult.Continue)
            {
                if (_startUpResult.ShowMessage)
                {
                    // License errors open LicenseProblemPrompt; other failures only show their
                    // message. OverrideSkipOnce continues this run only. OverrideAlways also
                    // changes the workstation record, either enabling head office or claiming it
                    // for this machine name, so the next start passes without a prompt.
                    // NoOverride, None or a cancelled dialog leave Continue false.
                    if (_startUpResult.LicenseErrorType != LicenseErrorEnum.None)
                    {
                        using (var x = new LicenseProblemPrompt(GlobalPM.Instance.PersistenceManager, _startUpResult.MessageToShow, _startUpResult.LicenseErrorType, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                        {
                            if (x.ShowDialog() == DialogResult.OK)
                            {
                                switch (x.OverrideResult)
                                {
                                    case LicenseOverrideEnum.OverrideSkipOnce:
                                        _startUpResult.Continue = true;
                                        break;
                                    case LicenseOverrideEnum.OverrideAlways:
                                        if (_startUpResult.LicenseErrorType == LicenseErrorEnum.WorkstationIsNotAllowedForHO)
                                        {
                                            GlobalPM.Instance.Workstation.AllowHeadOffice = true;
                                            var aSave = new EntityList<Entity> { GlobalPM.Instance.Workstation };
                                            GlobalPM.Instance.SaveEntitesSafely(aSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        }
                                        else if (_startUpResult.LicenseErrorType == LicenseErrorEnum.NameMismatch)
                                        {
                                            var u = GlobalPM.Instance.Workstation;
                                            u.UserComputerNameHO = Environment.MachineName;
                                            var aSave = new EntityList<Entity> { u };
                                            GlobalPM.Instance.SaveEntitesSafely(aSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        }

                                        _startUpResult.Continue = true;
                                        break;
                                    case LicenseOverrideEnum.NoOverride:
                                    case LicenseOverrideEnum.None:
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(_startUpResult.MessageToShow);
                    }
                }

                if (!_startUpResult.Continue)
                {
                    _forceShutdownNoQuestionsAsked = true;
                    Close();
                    return;
                }
            }

            // LoadingData also sends the Login message; a FATAL_EXCEPTION result closes the form
            // instead.
            var load = LoadingData(_license);
            if (load == FATAL_EXCEPTION)
            {
                _forceShutdownNoQuestionsAsked = true;
                Close();
            }
        }

        private void barbtnOTB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the scheduling calendar for the company in full-week view, with a lookup of all
        /// the company's work orders. Working hours come from CompanyInfo and default to 9 and 21
        /// when unset. Errors are logged only.
        /// </summary>
        private void ViewSchedule()
        {
            try
            {
                var g = GlobalPM.Instance;
                using (var f = new RtScheduleCalendarForm(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.ExCoreInfo))
                {
                    f.SetLogo(Properties.Resources.Logo_Tray);

                    var startVal = GlobalPM.Instance.CompanyInfo.SchedulerWorkingHoursStart.GetValueOrDefault(9);
                    var endVal = GlobalPM.Instance.CompanyInfo.SchedulerWorkingHoursEnd.GetValueOrDefault(21);
                    f.SetWorkingHours(startVal, endVal);

                    f.SetViewType(DevExpress.XtraScheduler.SchedulerViewType.FullWeek);

                    List<GeneralLookupViewModel> viewModel = new List<GeneralLookupViewModel>();
                    using (var workOrderservice = new viewWorkOrderLiteService())
                    {
                        RdbQuery query = new RdbQuery(typeof(viewWorkOrderLite));
                        query.AddClause(viewWorkOrderLiteDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                        var woViewLite = workOrderservice.ToEntityList(g.PersistenceManager, LoggingService.Instance, query, g.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        // Each work order becomes an id and number pair for the calendar's lookup.
                        foreach (viewWorkOrderLite i in woViewLite)
                        {
                            viewModel.Add(new GeneralLookupViewModel(i.WorkOrderId, i.WorkOrderNum));
                        }
                    }
                    f.SetWorkOrderInfo(viewModel);

                    if (f.ShowDialog() == DialogResult.OK)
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
        /// Runs the physical inventory flow inside a persistence checkpoint: pick an inventory
        /// group, scan quantities into a CSV file, then confirm the quantity adjustments.
        /// Cancelling the scan or the adjustment form rolls back to the checkpoint. Employees
        /// limited to this tool are logged out when it ends, even after an error.
        /// </summary>
        private void ShowPiTool()
        {
            try
            {

                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();


                long invGroupId = 0;
                string storeName = string.Empty;

                using (InvGroupSelection f = new InvGroupSelection())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        invGroupId = f.InvGroupId;
                        storeName = f.StoreName;
                    }
                }

                // Zero means no group was chosen, so the scan and adjustment forms are skipped.
                if (invGroupId != 0)
                {
                    using (PiQuickScanForm f = new PiQuickScanForm(invGroupId, storeName))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            var filePath = f.CsvFileName;
                            //get the inv store quantities

                            using (QuantityAdjustmentForm q = new QuantityAdjustmentForm(invGroupId, storeName, filePath))
                            {
                                if (q.ShowDialog() == DialogResult.OK)
                                {

                                }
                                else
                                {
                                    GlobalPM.Instance.RollbackCheckpoint();
                                }
                            }
                        }
                        else
                        {
                            GlobalPM.Instance.RollbackCheckpoint();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            if (GlobalPM.Instance.Employee?.SecurityGroup?.PiOnly == true)
            {
                MainMessagePump(ScreenChangeEnum.Logout);
            }

        }

        /// <summary>
        /// Stops the timer while checking and starts it again at the end, so checks never overlap.
        /// Until an update is found, it asks GlobalPM whether one exists using the company's update
        /// settings. Once _updateFound is set, it only repeats the alert every interval (300000 ms,
        /// five minutes).
        /// </summary>
        private void timerUpdateCheck_Tick(object sender, EventArgs e)
        {
            timerUpdateCheck.Stop();
            var findResult = CheckUpdateResultEnum.NoUpdateFound;
            if (!_updateFound)
            {
                try
                {
                    // _companyResponse is read without a null check; any exception here is logged
                    // and leaves findResult as NoUpdateFound.
                    findResult = GlobalPM.Instance.CheckForUpdateOnly(_companyResponse.ReceivesUpdates, _companyResponse.CompanyName, String.Empty, String.Empty, false, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
                catch (Exception ex)
                {

                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }

                // A pre-release only reveals the status item with its designer caption, while a
                // release also changes the caption to a restart request.
                if (findResult == CheckUpdateResultEnum.PreReleaseVersionFound)
                {
                    _updateFound = true;
                    barUpdateAvailable.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else if (findResult == CheckUpdateResultEnum.ReleaseVersionFound)
                {
                    _updateFound = true;
                    barUpdateAvailable.Caption = "Update Found. Please Restart.".ToUpper();
                    barUpdateAvailable.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }

            if (_updateFound)
            {
                var aInfo = new AlertInfo("Update Available", "There is an update available. Please restart now.");
                aInfo.Tag = "UpdateWarn";
                // The alert goes through the pump; alertControl1_BeforeFormShow decides whether it
                // actually appears.
                MainMessagePump(ScreenChangeEnum.ShowAlert, aInfo);
            }


            timerUpdateCheck.Start();

        }

        /// <summary>
        /// Shows the alert with this form as owner; its style and timing are chosen in
        /// alertControl1_BeforeFormShow.
        /// </summary>
        private void ShowAlert(AlertInfo info)
        {
            alertControl1.Show(this, info);
        }

        /// <summary>
        /// Decides on each alert before it appears, and only when templates are loaded. An
        /// UpdateWarn alert is pinned and restyled with the htmlPink template when no popup in
        /// HtmlPopupList carries that tag, and cancelled otherwise. Other alerts set the display
        /// time from their tag: Delay5Sec gives 5000 ms, Delay2Sec 2000 ms, and anything else 1000
        /// ms. AutoFormDelay is a control-wide setting, so each alert resets it.
        /// </summary>
        private void alertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            if (alertControl1.HtmlTemplates?.Count > 0)
            {
                if ("UpdateWarn".Equals(e.HtmlPopup.AlertInfo?.Tag))
                {
                    var updateAvailWarn = alertControl1?.HtmlPopupList?.FirstOrDefault(f => "UpdateWarn".Equals(f.AlertInfo?.Tag));

                    if (updateAvailWarn is null)
                    {
                        // Set the Pinned property to true to keep the alert form open
                        e.HtmlPopup.Pinned = true;
                        // Set the desired alert template/style
                        var pinkStyleAlert = alertControl1.HtmlTemplates?.FirstOrDefault(f => f.Name.Equals("htmlPink"));
                        if (pinkStyleAlert != null)
                        {
                            e.HtmlPopup.HtmlTemplate.Assign(pinkStyleAlert);
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }

                }
                else
                {
                    switch (e.HtmlPopup.AlertInfo?.Tag?.ToString())
                    {
                        case "Delay5Sec":
                            alertControl1.AutoFormDelay = 5000;
                            break;

                        case "Delay2Sec":
                            alertControl1.AutoFormDelay = 2000;
                            break;

                        default:
                            alertControl1.AutoFormDelay = 1000;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks on closeButton or okButton, or on any element inside them, close the popup. A
        /// click anywhere else toggles its pinned state, so the same popup can be held open or
        /// released to time out again.
        /// </summary>
        private void alertControl1_HtmlElementMouseClick(object sender, AlertHtmlElementMouseEventArgs e)
        {
            if (e.ElementId == "closeButton" ||
                e.ParentHasId("closeButton") ||
                e.ElementId == "okButton" ||
                e.ParentHasId("okButton")) e.HtmlPopup.Close();
            else e.HtmlPopup.Pinned = !e.HtmlPopup.Pinned;
        }
    }
}
