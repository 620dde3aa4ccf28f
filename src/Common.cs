#region Using Directives

using System;

#endregion Using Directives

namespace HeadOffice2_5
{
    /// <summary>
    /// Global Email Image Action Event,Used for Image Uploading and deleteing Tag
    /// </summary>
    /// <param name="actionType">Action to be Perform using Enum</param>
    /// <param name="payload"></param>
    public delegate void EmailImageActionEvent(EntityServices.Enums.EmailImageActionEnum actionType, object payload = null);

    /// <summary>
    /// Clears the barcode screen in the home user control
    /// </summary>
    public delegate void ClearBarcodeEvent();

    /// <summary>
    /// BarcodeScanMessagePumpEvent Event Delegate that gets called when the barcode is scanned.
    /// </summary>
    /// <param name="barcode"></param>
    /// <param name="quantity"></param>
    public delegate void BarcodeScanMessagePumpEvent(string barcode, decimal quantity);

    /// <summary>
    /// BarcodeQtyScanMessagePumpEvent Event Delegate that gets called when the barcode is scanned(used in Transfer RecievingUserControl) returns the product id form database.
    /// </summary>
    /// <param name="productId"></param>
    /// <param name="quantity"></param>
    public delegate void BarcodeQtyScanMessagePumpEvent(long productId, decimal quantity);

    /// <summary>
    /// NotificationMessagePumpEvent Event Delegate that gets called from EntityRefresh Async Callbacks.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="Id"></param>
    public delegate void NotificationMessagePumpEvent(Type type, long Id);

    /// <summary>
    /// Main Event Delegate for HomeUC to instantiate and show child Controls
    /// </summary>
    /// <param name="screen"></param>
    /// <param name="payload"></param>
    public delegate void MainMessagePumpEvent(ScreenChangeEnum screen, Object payload = null);

    /// <summary>
    /// Raised when promotion tags are added.
    /// </summary>
    /// <param name="promoTags"></param>
    public delegate void AddPromoTagEvent(RT2_5.Models.PromoTags promoTags);

    /// <summary>
    /// Raised when a product image is deleted.
    /// </summary>
    /// <param name="id"></param>
    public delegate void ProductImageDeleteEvent(long id);

    /// <summary>
    /// Raised when a product image is saved.
    /// </summary>
    /// <param name="url"></param>
    public delegate void ProductImageSavedEvent(string url);

    /// <summary>
    /// Raised when a product is selected.
    /// </summary>
    /// <param name="productId"></param>
    public delegate void ProductSelected(long productId);

    /// <summary>
    /// Enum that tells what screen to show
    /// </summary>
    public enum ScreenChangeEnum
    {
        /// <summary>
        /// Loading Screen
        /// </summary>
        Loading,

        /// <summary>
        /// Login Screen
        /// </summary>
        Login,

        /// <summary>
        /// Home Screen
        /// </summary>
        Home,

        /// <summary>
        /// Product Screen
        /// </summary>
        Product,

        /// <summary>
        /// Customer Screen
        /// </summary>
        Customer,

        /// <summary>
        /// Sales Order Screen
        /// </summary>
        SalesOrders,

        /// <summary>
        /// Service Order Screen
        /// </summary>
        ServiceOrders,

        /// <summary>
        /// Purchase Order Screen
        /// </summary>
        PurchaseOrders,

        /// <summary>
        /// Reporting Screen
        /// </summary>
        Reporting,

        /// <summary>
        /// Log Out
        /// </summary>
        Logout,

        /// <summary>
        /// Exit Application
        /// </summary>
        ExitApp,

        /// <summary>
        /// Product View Screen
        /// </summary>
        ViewProduct,

        /// <summary>
        /// Product Cration Screen
        /// </summary>
        CreateProduct,

        /// <summary>
        /// Product History Screen
        /// </summary>
        ProductHistory,

        /// <summary>
        /// Product Sales History Screen
        /// </summary>
        ProductSalesHistory,

        /// <summary>
        /// Customer List Screen
        /// </summary>
        CustomerList,

        /// <summary>
        /// Purchase Order Options Screen
        /// </summary>
        PurchaseOrderOptions,

        /// <summary>
        /// Lock Screen
        /// </summary>
        LockNavigation,

        /// <summary>
        /// UnLock Screen
        /// </summary>
        UnLockNavigation,

        /// <summary>
        /// Manage Settings Screen
        /// </summary>
        ManageSettings,

        /// <summary>
        /// Employee Screen
        /// </summary>
        Employees,

        /// <summary>
        /// Successful Login Screen
        /// </summary>
        SuccessfulLogin,

        /// <summary>
        /// View Receiving Screen
        /// </summary>
        ViewReceiving,

        /// <summary>
        /// Invalid Workstation Screen
        /// </summary>
        InvalidWorkstation,

        /// <summary>
        /// License File Exists But Is Invlaid Screen
        /// </summary>
        LicenseFileExistsButIsInvalid,

        /// <summary>
        /// Transfer List Screen
        /// </summary>
        TransferList,

        /// <summary>
        /// Employee Options Screen
        /// </summary>
        EmployeeOptions,

        /// <summary>
        /// Timecards Screen
        /// </summary>
        Timecards,

        /// <summary>
        /// View In Transit Quantities Screen
        /// </summary>
        ViewInTransitQuantities,

        /// <summary>
        /// View Vendor List Screen
        /// </summary>
        ViewVendorList,

        /// <summary>
        /// Product Modification Options Screen
        /// </summary>
        ProductModificationOptions,

        /// <summary>
        /// Pending Notifications Screen
        /// </summary>
        Notifications,

        /// <summary>
        /// Pause Notification Queries Screen
        /// </summary>
        PauseNotificationQueries,

        /// <summary>
        /// Start Notification Queries Screen
        /// </summary>
        StartNotificationQueries,

        /// <summary>
        /// Decrement Notifcation Count By One Screen
        /// </summary>
        DecrementNotificationCountByOne,

        /// <summary>
        /// Customer Companies List Screen
        /// </summary>
        CustomerCompaniesList,

        /// <summary>
        /// Customer Options Screen
        /// </summary>
        CustomerOptions,

        /// <summary>
        /// Promotions Screen
        /// </summary>
        ManagePromotions,

        /// <summary>
        /// Coupons Screen
        /// </summary>
        ManageCoupons,

        /// <summary>
        /// Dashboard Screen
        /// </summary>
        Dashboard,

        /// <summary>
        /// Web Order Options Screen
        /// </summary>
        WebOrderOptions,

        /// <summary>
        /// View Defective Transfers Screen
        /// </summary>
        ViewDefectiveTransfers,

        /// <summary>
        /// Manage Defective Products Screens
        /// </summary>
        ManageDefectiveProducts,

        /// <summary>
        /// View RMA Documents Screen
        /// </summary>
        ViewRMADocuments,

        /// <summary>
        /// View Octopus Web Orders Screen
        /// </summary>
        ViewOctopusWebOrders,

        /// <summary>
        /// System Settings Screen
        /// </summary>
        SystemSettings,

        /// <summary>
        /// Startup Error Screen
        /// </summary>
        StartupErrorScreen,

        /// <summary>
        /// Schedule Screen
        /// </summary>
        ViewSchedule,

        /// <summary>
        /// RetailOrbit Screen
        /// </summary>
        RetailOrbit,

        /// <summary>
        /// Show Pi Tool
        /// </summary>
        ShowPiTool,

        /// <summary>
        /// View Shopify Orders Screen
        /// </summary>
        ViewShopifyOrders,

        /// <summary>
        /// View Shopify Product Management Screen
        /// </summary>
        ViewShopifyProductManagement,

        /// <summary>
        /// This will close all the teleriks control that is calling any service.
        /// </summary>
        CloseCallingUserControl,

        /// <summary>
        /// Display Dev Version of Shopify Orders
        /// </summary>
        ViewShopifyOrders_Dev,

        /// <summary>
        /// For testing shopify gql calls
        /// </summary>
        ShopifyGraphQL,

        /// <summary>
        /// Show a message that we are updating
        /// </summary>
        ShowAlert,

        /// <summary>
        /// Like the members above, this one is a command sent through MainMessagePumpEvent rather
        /// than a screen to show; Logout, ExitApp, the lock and notification-query entries and
        /// CloseCallingUserControl are the same kind. No member has an explicit value, so each
        /// value comes from its position, starting at 0 with Loading. Add new members only at the
        /// end: inserting one in the middle shifts the number of every member after it, which would
        /// change any value already stored or compared as an integer.
        /// </summary>
        UpdateCheckStart,
        /// <summary>
        /// Pairs with UpdateCheckStart. Keep the two adjacent and add new members after this one,
        /// so that the existing values stay unchanged.
        /// </summary>
        UpdateCheckStop
    }
}
