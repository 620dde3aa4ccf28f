/*
 * A DevExpress WinForms form that connects a Shopify store to the local product, inventory and
 * order data. The constructor creates a ShopifyClient from the given base URL and access token and
 * builds empty lists. It binds each list to a BindingSource so the grids show whatever is added to
 * it later, and it loads the company's "Shopify" WebStoreProvider and every inventory group. Five
 * log events are wired to handlers that append numbered entries to per-area log lists and refresh
 * the matching grids. Most of these handlers first move the work onto the UI thread.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using QBCls;
using RT_CoreUi;
using RT_Shopify_Integration;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Response;
using RT_Shopify_Integration.GraphQL.Models.Response.Data;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : XtraForm
    {
        /// <summary>
        /// Created once in the constructor from the base URL and access token passed in; no other
        /// assignment appears here.
        /// </summary>
        private ShopifyClient shopifyClient;
        private long   _storeId;

        /// <summary>
        /// Each of these lists is given to a BindingSource in the constructor, so the grids hold
        /// this exact list instance; add to or clear it in place, because assigning a new list to
        /// the field would leave the grid showing the old one.
        /// </summary>
        private List<ProductNode> _productData;
        private List<ProductVariant> _variantData;
        private List<ShopifyWebItemViewModel> _webItems;

        //[Logging Lists]
        private List<ShopifyLoggingViewModel> _mapItemLogs;
        /// <summary>
        /// Each log list is filled by its own handler, which numbers every entry with the list's
        /// count before the add, so indexes run 0, 1, 2 and so on.
        /// </summary>
        private List<ShopifyLoggingViewModel> _mapShopifyToLocalLogs;
        private List<ShopifyLoggingViewModel> _mapRTWebItemsLogs;
        private List<ShopifyLoggingViewModel> _mapVariantLogs;
        private List<ShopifyLoggingViewModel> _orderLogs;

        /// <summary>
        /// The first provider row for the current company whose name is "Shopify"; it is null when
        /// the query finds none.
        /// </summary>
        private WebStoreProvider _provider;

        /// <summary>
        /// Each event starts with an empty lambda, so raising it never meets a null delegate even
        /// before the constructor subscribes the real handler; the lambda runs first and does
        /// nothing.
        /// </summary>
        public event LogEntryAdded AddLog = (a) => { };
        /// <summary>
        /// AddLogForMapFromShopify, AddLogForRTWebItems, AddLogVariantLogging and AddLogOrders feed
        /// the Shopify-to-local, RT web item, variant and order log grids, in that order.
        /// </summary>
        public event LogEntryAdded AddLogForMapFromShopify = (a) => { };
        public event LogEntryAdded AddLogForRTWebItems = (a) => { };
        public event LogEntryAdded AddLogVariantLogging = (a) => { };
        public event LogEntryAdded AddLogOrders = (a) => { };



        private List<ProductNode> _selected;
        private List<ShopifyWebItemViewModel> _selectedRTItems;
        private List<long> _rt_productIds;
        private List<string> _productIds;
        /// <summary>
        /// Created empty in the constructor and bound to bsRealtimeProducts.
        /// </summary>
        private List<ProductBaseViewModel> _rt_products;
        /// <summary>
        /// Created empty in the constructor, keyed by a long id with a bool per entry.
        /// </summary>
        private Dictionary<long, bool> _rtItemDictionary;
        private ProductVariantsResponse _productVariantResponse;
        


        /// <summary>
        /// Bound to bsOrders, so the orders grid shows this list directly.
        /// </summary>
        private List<ShopifyOrderViewModel> _orders;
        /// <summary>
        /// Read once in the constructor, so a permission change made while the form is open has no
        /// effect until the form is created again.
        /// </summary>
        private bool _canDeleteWebStoreProduct;
        private string _errorPrefix = "Error: ";
        private bool _nextClicked;

        /// <summary>
        /// The steps run in a set order: designer setup, then list creation, then binding, then
        /// client and event wiring, then provider and inventory group loading. Each binding needs
        /// both its BindingSource and its list to exist first.
        /// </summary>
        public ShopifyGraphQL(long storeId, string baseUrl, string accessToken)
        {
            // Must run before the bs* fields are used below, since they are designer fields and
            // are null until the designer code creates them.
            InitializeComponent();
        
            _storeId = storeId;
            _productData = new List<ProductNode>();
            _variantData = new List<ProductVariant>();
            _webItems = new List<ShopifyWebItemViewModel>();
            _mapItemLogs  = new List<ShopifyLoggingViewModel>();
            _mapShopifyToLocalLogs = new List<ShopifyLoggingViewModel>();
            _mapRTWebItemsLogs = new List<ShopifyLoggingViewModel>();
            _mapVariantLogs = new List<ShopifyLoggingViewModel>();
            _rt_products = new List<ProductBaseViewModel>();
            _rtItemDictionary = new Dictionary<long, bool>();
            _orderLogs = new List<ShopifyLoggingViewModel>();
            _orders = new List<ShopifyOrderViewModel>();

            // Binding the list instance itself means later Add calls show up in the grids after
            // RefreshData, without binding again.
            bsProducts.DataSource = _productData;
            bsVariants.DataSource = _variantData;
            bsMapItemsLogging.DataSource = _mapItemLogs;
            bsShopifyItemLogging.DataSource = _mapShopifyToLocalLogs;
            bsAvailableWebItems.DataSource = _webItems;
            bsRealtimeProducts.DataSource = _rt_products;
            bsRTItemLogging.DataSource = _mapRTWebItemsLogs;
            bsVariantLogging.DataSource = _mapVariantLogs;
            bsOrders.DataSource = _orders;
            bsOrdersLogging.DataSource = _orderLogs;

            shopifyClient = new ShopifyClient(baseUrl, accessToken);

            // Subscribing after the no-op initializers means each handler runs second in its
            // event's invocation list.
            AddLog += ShopifyGraphQL_AddLog;
            AddLogForMapFromShopify += ShopifyGraphQL_AddLogForMapFromShopify;
            AddLogForRTWebItems += ShopifyGraphQL_AddLogForRTWebItems;
            AddLogVariantLogging += ShopifyGraphQL_AddLogVariantLogging;
            AddLogOrders += ShopifyGraphQL_AddLogOrders;

            
            // Filters on both the current company code and the provider name; DataSourceOnly makes
            // the query go to the data source rather than the persistence manager's cache.
            var qry = new RdbQuery(typeof(WebStoreProvider));
            qry.AddClause(WebStoreProvider.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            qry.AddClause(WebStoreProvider.NameEntityColumn, EntityQueryOp.EQ, "Shopify");

            var allProviders = GlobalPM.Instance.PersistenceManager.GetEntities<WebStoreProvider>(qry, QueryStrategy.DataSourceOnly);

            // The null-conditional covers a null result, and FirstOrDefault gives null for an
            // empty one, so _provider can be null in both cases.
            _provider = allProviders?.FirstOrDefault();
            _canDeleteWebStoreProduct = GlobalPM.Instance.EmployeeHasPermission("CAN_DELETE_WEB_STORE_PRODUCT");
            // This field is declared further down with no initializer, so it must be created here
            // before the loop fills it.
            _invGroups = new List<InvGroupViewModel>();

            // The using block disposes the service once the inventory groups are loaded.
            using (var service = new EntityServices.Services.viewInvGroupDetailsService())
            {
                var invGroupQuery = new RdbQuery(typeof(viewInvGroupDetails));
                // The query has no clauses, so every inventory group detail row is fetched with
                // the global query strategy and logging level.
                var all = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, invGroupQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var entity in all)
                {
                    _invGroups.Add(new InvGroupViewModel(entity));
                }
            }

            // Bound after the loop, so the lookup editor gets the full list the first time it
            // binds.
            bsInvGroups.DataSource = _invGroups;
        }

        /// <summary>
        /// Blank or null entries are dropped. A call from another thread queues the same method
        /// onto the UI thread with BeginInvoke and returns at once, so the list and grid are only
        /// touched on the UI thread. The entry's index is the count before the add, so the third
        /// entry gets index 2. DoEvents lets the grid repaint while a long loop on the UI thread
        /// keeps logging.
        /// </summary>
        private void ShopifyGraphQL_AddLogOrders(string entry)
        {
            if (!string.IsNullOrWhiteSpace(entry))
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => ShopifyGraphQL_AddLogOrders(entry)));
                    return;
                }

                lock (_orderLogLock)
                {
                    try
                    {
                        _orderLogs.Add(new ShopifyLoggingViewModel(_orderLogs.Count(), entry));
                        gvOrdersLogging.RefreshData();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same add, refresh and DoEvents steps as the order log. It has no
        /// InvokeRequired step, so the work runs on whichever thread raises AddLogVariantLogging.
        /// </summary>
        private void ShopifyGraphQL_AddLogVariantLogging(string entry)
        {
            if (!string.IsNullOrWhiteSpace(entry))
            {
                lock (_variantLogLock)
                {
                    try
                    {
                        _mapVariantLogs.Add(new ShopifyLoggingViewModel(_mapVariantLogs.Count, entry));
                        gvVariantLogging.RefreshData();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Marshals to the UI thread like the order log handler, but does not call DoEvents, so the
        /// grid repaints only when the message loop next runs.
        /// </summary>
        private void ShopifyGraphQL_AddLogForRTWebItems(string entry)
        {
            if (!string.IsNullOrWhiteSpace(entry))
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => ShopifyGraphQL_AddLogForRTWebItems(entry)));
                    return;
                }

                lock (_rtWebItemsLogLock)
                {
                    try
                    {
                        _mapRTWebItemsLogs.Add(new ShopifyLoggingViewModel(_mapRTWebItemsLogs.Count, entry));
                        gvRTItemsLog.RefreshData();
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
        }

        /// <summary>
        /// The outer try also covers the blank check and the BeginInvoke call, so a failure there
        /// is logged instead of reaching the code that raised the event.
        /// </summary>
        private void ShopifyGraphQL_AddLogForMapFromShopify(string entry)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(entry))
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new Action(() => ShopifyGraphQL_AddLogForMapFromShopify(entry)));
                        return;
                    }

                    lock (_mapFromShopifyLogLock)
                    {
                        try
                        {
                            _mapShopifyToLocalLogs.Add(new ShopifyLoggingViewModel(_mapShopifyToLocalLogs.Count, entry));
                            gvShopifyItemsLogging.RefreshData();
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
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
        /// After each add, the handler sets the top row to the last row index so the newest entry
        /// stays in view; with 25 entries, RowCount is 25 and TopRowIndex becomes 24.
        /// </summary>
        private void ShopifyGraphQL_AddLog(string entry)
        {
            if (!string.IsNullOrWhiteSpace(entry))
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => ShopifyGraphQL_AddLog(entry)));
                    return;
                }

                lock (_mapItemsLogLock)
                {
                    try
                    {
                        _mapItemLogs.Add(new ShopifyLoggingViewModel(_mapItemLogs.Count(), entry));
                        gvMapItemsLogging.RefreshData();
                        gvMapItemsLogging.TopRowIndex = gvMapItemsLogging.RowCount - 1;
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Each log list has its own lock object, so writing one log never waits on another log's
        /// lock.
        /// </summary>
        private readonly object _orderLogLock = new object();
        private readonly object _variantLogLock = new object();
        private readonly object _rtWebItemsLogLock = new object();
        private readonly object _mapFromShopifyLogLock = new object();
        private readonly object _mapItemsLogLock = new object();
        private Type _shopifyOrderLastUpdateDynamicType;

        /// <summary>
        /// Backslashes are escaped first, then double and single quotes, so the backslashes added
        /// for quotes are not doubled again. For example, a"b becomes a\"b and not a\\"b. A null
        /// input gives null through the null-conditional, and the trim runs after escaping, so
        /// outer whitespace is dropped.
        /// </summary>
        private static string Esc(string s) => s?.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Trim();

        /// <summary>
        /// Title takes priority: when both are given, the vendor is ignored. A title of Red Hat
        /// gives "title:*Red Hat*", a wildcard match, with the surrounding double quotes included.
        /// A vendor of Acme gives "vendor:'Acme'". With neither given, the result is just two
        /// double-quote characters, so the result is always a complete quoted string.
        /// </summary>
        private static string BuildSearchQuery(string title, string vendor)
        {
            if (!string.IsNullOrWhiteSpace(title)) return $"\"title:*{Esc(title)}*\"";
            else if (!string.IsNullOrWhiteSpace(vendor)) return $"\"vendor:'{Esc(vendor)}'\"";
            else return "\"\"";
        }

        private string lastCursor = null;
        private List<InvGroupViewModel> _invGroups;
        /// <summary>
        /// Not created in the constructor, so it stays null until something assigns it.
        /// </summary>
        private List<ShopifyLocationViewModel> _locationVms;
        private string _searchSku;

        /// <summary>
        /// Designer-declared controls, grid columns, binding sources and background workers; the
        /// constructor expects bsProducts, bsVariants, the log binding sources, bsOrders and
        /// bsInvGroups to exist once InitializeComponent has run.
        /// </summary>
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem navBarItem1;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem2;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageSearchProducts;
        private GridControl gcProducts;
        private GridView gvProducts;
        private SimpleButton btnSearch;
        private LabelControl lblSeach;
        private TextEdit txtSearchTitle;
        private XtraTabPage tabPageOrders;
        private NavBarGroup navBarGroup3;
        private NavBarItem navBarItem3;
        private XtraTabPage tabPageVariants;
        private GridControl gcVariants;
        private GridView gvVariants;
        private SimpleButton btnSearchVariants;
        private LabelControl labelControl1;
        private TextEdit txtSearchSku;
        private BindingSource bsVariants;
        private GridColumn colId;
        private GridColumn colSku;
        private GridColumn colTitle;
        private GridColumn colPrice;
        private GridColumn colInventoryQuantity;
        private BindingSource bsProducts;
        private GridColumn colId1;
        private GridColumn colTitle1;
        private GridColumn colDescriptionHtml;
        private LabelControl labelControl2;
        private TextEdit txtSearchVendor;
        private LabelControl labelControl3;
        private TextEdit txtSearchBarcode;
        private NavBarItem navBarItem4;
        private XtraTabPage tabPageRTWebItems;
        private GridControl gcRTShopifyItems;
        private GridView gvRTShopifyItems;
        private SimpleButton btnLoad;
        private BindingSource bsAvailableWebItems;
        private GridColumn colSku1;
        private GridColumn colSkuExtended;
        private GridColumn colBrand;
        private GridColumn colDescription;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colDescription4;
        private GridColumn colSize2;
        private GridColumn colDepartment;
        private GridColumn colCategory;
        private GridColumn colSubCategory;
        private GridColumn colColor;
        private GridColumn colIsWebItem;
        private GridColumn colMapped;
        private BackgroundWorker bgwLoadWebItems;
        private SplitContainerControl splitContainerControl1;
        private SimpleButton btnMapSelected;
        private GroupControl groupControl1;
        private GridControl gcMapItemsLogging;
        private GridView gvMapItemsLogging;
        private GridColumn colIndex;
        private GridColumn colMessage;
        private BindingSource bsMapItemsLogging;
        private GridColumn colSize1;
        private GridColumn colDelete;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private SimpleButton btnPushQuantities;
        private NavBarGroup navBarGroupLocations;
        private NavBarItem navBarItemViewLocations;
        private XtraTabPage tabPageLocations;
        private SimpleButton btnLoadLocations;
        private GridControl gcLocations;
        private GridView gvLocations;
        private BindingSource bsLocations;
        private SimpleButton btnMapFromShopifyToExisting;
        private SplitContainerControl splitContainerControl2;
        private GroupControl groupControl2;
        private GridControl gcShopifyItemsLogging;
        private GridView gvShopifyItemsLogging;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BindingSource bsShopifyItemLogging;
        private BackgroundWorker bgwMapFromShopify;
        private SimpleButton btnPushSelectedPrices;
        private BackgroundWorker bgwPushPrices;
        private GridColumn colCatalogPrice;
        private NavBarItem navSetItemsAsWebItems;
        private XtraTabPage tabPageSetWebItems;
        private SplitContainerControl splitContainerControl3;
        private GridControl gcRealtimeItems;
        private BindingSource bsRealtimeProducts;
        private GridView gvRealtimeItems;
        private GridColumn colDescription1;
        private GridColumn colDescription21;
        private GridColumn colDescription31;
        private GridColumn colDescription41;
        private GridColumn colSku2;
        private GridColumn colSkuExtended1;
        private GridColumn colIsWebItem1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private GroupControl groupControl3;
        private GridControl gcRTItemsLog;
        private GridView gvRTItemsLog;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private SimpleButton btnSearchRT;
        private SimpleButton btnSaveEdits;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingSource bsRTItemLogging;
        private SimpleButton btnClearGrid;
        private SimpleButton btnActivateInventory;
        private SimpleButton btnMapLocally;
        private GridColumn colBarcode;
        private SplitContainerControl splitContainerControl4;
        private GroupControl groupControl4;
        private GridControl gcVariantLogging;
        private BindingSource bsVariantLogging;
        private GridView gvVariantLogging;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private SimpleButton btnNextPage;
        private LabelControl labelControl4;
        private SpinEdit spinProductsPageSize;
        private CheckEdit chkAppendPages;
        private LabelControl labelControl5;
        private SplitContainerControl splitContainerControl5;
        private GridControl gcOrders;
        private GridView gvOrders;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private GroupControl groupControl5;
        private GridControl gcOrdersLogging;
        private BindingSource bsOrdersLogging;
        private GridView gvOrdersLogging;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private BindingSource bsOrders;
        private GridColumn colName1;
        private GridColumn colUpdatedAt;
        private GridView gridView1;
        private GridView gridView2;
        private GridColumn colAmount;
        private GridColumn colCurrencyCode;
        private GridView gridView3;
        private GridColumn colFirstName;
        private GridColumn colLastName;
        private GridColumn colEmail;
        private GridColumn colPhone;
        private GridView gridView4;
        private GridColumn colMappedLocally;
        private GridColumn colName2;
        private GridColumn colQuantity;
        private GridColumn colCustomerLocale;
        private GridColumn colDisplayFinancialStatus;
        private GridColumn colDisplayFulfillmentStatus;
        private GridColumn colEstimatedTaxes;
        private GridColumn colEmail1;
        private GridColumn colPhone1;
        private GridColumn colTaxesIncluded;
        private GridColumn colTaxExempt;
        private ContextMenuStrip ordersContextMenu;
        private ToolStripMenuItem viewTransactionInRealtimePOSToolStripMenuItem;
        private ProgressPanel progressPanel1;
        private SimpleButton btnSetSku;
        private SimpleButton btnUpdateVariantQty;
        private SimpleButton btnFetchOrders;
        private CheckEdit chkUseMinDateToSync;
        private GridColumn colShopifyLocationId;
        /// <summary>
        /// Location grid columns, including colRT_InvGroupId, whose lookup editor is fed by
        /// bsInvGroups from the constructor.
        /// </summary>
        private GridColumn colLocationName;
        private GridColumn colLocation_Address1;
        private GridColumn colLocationMapped;
        private GridColumn colRT_InvGroupId;
        private BindingSource bsInvGroups;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private SimpleButton btnSaveMappings;
        private SimpleButton btnDeleteMapping;
        private SimpleButton btnFetchPushRequests;
        private StackPanel stackPanel1;
        private SimpleButton btnCreateWebQtyPushRequests;
        private SimpleButton btnLoadBySku;
        private BackgroundWorker bgwLoadBySku;
        private GridColumn colPrimaryVendor;
        /// <summary>
        /// Designer container field; it starts null here.
        /// </summary>
        private IContainer components = null;

    }
}
