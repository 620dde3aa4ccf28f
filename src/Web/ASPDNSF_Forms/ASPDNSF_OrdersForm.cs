/*
 * Shows a grid of web-store orders for the current company that have no transaction yet, together
 * with their order items, and fills in missing customer codes by matching order e-mails to
 * customers. The constructor resolves reference data once per form instance: the web store
 * provider found by display name, the list of shipping methods and the product status named
 * "CORE". The Load event then calls LoadData. LoadData queries the orders, looks up customers by
 * e-mail for the unassigned ones, saves any codes it sets, binds view models to the grid through
 * bsOrderList, and finally fetches the "WEB PAYMENT" tender type. Every lookup opens its service
 * in a using block, so each service is disposed as soon as its query returns.
 */
using AspDotNetStorefrontImportResultGetProductProduct = EntityServices.WSI.AspDotNetStorefrontImportResultGetProductProduct;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using RT2_5.Models;
using EntityServices.Services;
using EntityServices.DTO;
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq.Expressions;
using DevExpress.XtraPrinting;
using RT_Shopify_Integration;


namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrdersForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// View models bound to the grid through bsOrderList; each LoadData call replaces this list
        /// with a new one instead of appending to the old one.
        /// </summary>
        private List<ASPDNSF_OrderViewModel> _orderList = null;
        /// <summary>
        /// Order entities from the last LoadData query, fetched with their order items; the view
        /// models in _orderList are built from these same objects.
        /// </summary>
        private EntityList<ASPDNSF_Order> _orderEntities = null;
        /// <summary>
        /// Tender type named "WEB PAYMENT", set at the end of every LoadData call; it is still null
        /// until the first load runs.
        /// </summary>
        private TenderType _tenderType = null;
        /// <summary>
        /// First web store provider whose display name matches the search in the constructor; it
        /// stays null when the search finds nothing.
        /// </summary>
        private WebStoreProvider _provider = null;
        /// <summary>
        /// One view model per shipping method entity returned for the current company, filled once
        /// in the constructor.
        /// </summary>
        private List<ASPDNSF_ShippingMethodViewModel> _shippingMethods = null;
        private List<ASPDNSF_ManufacturerViewModel> _manufacturers = null;
        private List<DepartmentViewModel> _departmentNames = null;
        private List<VendorViewModel> _vendorNames = null;
        private List<AspDotNetStorefrontImportResultGetProductProduct> _wsiProducts = null;
        /// <summary>
        /// Product status named "CORE" for the current company, or null when no such status exists.
        /// </summary>
        private ProductStatus _productStatus = null;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsOrderList;
        private DevExpress.XtraGrid.GridControl gcOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAffiliateCommissionRecorded;
        private DevExpress.XtraGrid.Columns.GridColumn colAffiliateId;
        private DevExpress.XtraGrid.Columns.GridColumn colAlreadyConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizationPNREF;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colAVSResult;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingCity;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingEqualsShipping;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingState;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingSuite;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCapturedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colCardExpirationMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colCardExpirationYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCardinalAuthenticateResult;
        private DevExpress.XtraGrid.Columns.GridColumn colCardinalGatewayParms;
        private DevExpress.XtraGrid.Columns.GridColumn colCardinalLookupResult;
        private DevExpress.XtraGrid.Columns.GridColumn colCardIssueNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCardName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrierReportedRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrierReportedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colCartType;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponIncludesFreeShipping;
        private DevExpress.XtraGrid.Columns.GridColumn colCouponType;
        private DevExpress.XtraGrid.Columns.GridColumn colCrypt;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerServiceNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorEmailSentOn;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadEmailSentOn;
        private DevExpress.XtraGrid.Columns.GridColumn colECheckBankABACode;
        private DevExpress.XtraGrid.Columns.GridColumn colECheckBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colECheckBankAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colECheckBankAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colECheckBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colExtensionData;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizationData;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryWasReduced;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNew;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colLast4;
        private DevExpress.XtraGrid.Columns.GridColumn colLastIPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelAllowsCoupons;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelAllowsQuantityDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelDiscountsApplyToExtendedPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelHasFreeShipping;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelHasNoTax;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelId;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocaleSetting;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxMindDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxMindFraudScore;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colOkToEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOptions;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderPackDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderShippingCosts;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colParentOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentGateway;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQuoteCheckout;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyToShip;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptEmailSentOn;
        private DevExpress.XtraGrid.Columns.GridColumn colRecurringSubscriptionId;
        private DevExpress.XtraGrid.Columns.GridColumn colReferrer;
        private DevExpress.XtraGrid.Columns.GridColumn colRefundedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRTShipRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colRTShipResponse;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedVIA;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCalculationId;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCity;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingMethodId;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingResidenceType;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingState;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingSuite;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingTrackingNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingZip;
        private DevExpress.XtraGrid.Columns.GridColumn colShowCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSkinId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colTHubAccountingRef;
        private DevExpress.XtraGrid.Columns.GridColumn colTHubPostedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTHubPostedToAccounting;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colVATRegistrationID;
        private DevExpress.XtraGrid.Columns.GridColumn colVoidedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private RT_CoreUi.Controls.SimpleButton_Question btnMatchItems;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAssigned;
        private RT_CoreUi.Controls.SimpleButton_Question btnGetShippingMethods;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductSKU;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenSize;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenColor;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colVariantId;
        private RT_CoreUi.Controls.SimpleButton_Question btnViewOrder;
        private RT_CoreUi.Controls.SimpleButton_Question btnMatchCustomers;
        private RT_CoreUi.Controls.SimpleButton_Question btnGetManufacturers;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first and then loads the reference data. The grid data
        /// itself waits for the Load event, so none of these lookups depends on the orders.
        /// </summary>
        public ASPDNSF_OrdersForm()
        {
            InitializeComponent();

            // Searches by company code and display name; if several providers match, only the
            // first one in the returned order is kept.
            using (WebStoreProviderService service = new WebStoreProviderService())
            {
                WebStoreProviderSearchDTO dto = new WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode);
                dto.DisplayName = "ASP Dot Net StoreFront";

                EntityList<WebStoreProvider> entities =
                   service.SearchBy(GlobalPM.Instance.PersistenceManager, dto,
                       LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                       GlobalPM.Instance.LoggingLevel);

                if (entities.Count > 0)
                {
                    _provider = entities[0];
                }
            }

            // Both lists are created even when the queries below return nothing, so later code
            // gets an empty list rather than null.
            _shippingMethods = new List<ASPDNSF_ShippingMethodViewModel>();
            _manufacturers = new List<ASPDNSF_ManufacturerViewModel>();

            using (var shippingMethodService = new ASPDNSF_ShippingMethodService())
            {
                // No filter other than the company code is set on this search object, so every
                // shipping method returned for the company is wrapped.
                var dto = new ASPDNSF_ShippingMethodSearchDTO(GlobalPM.Instance.CompanyCode);

                EntityList<ASPDNSF_ShippingMethod> entities =
                    shippingMethodService.SearchBy(GlobalPM.Instance.PersistenceManager, dto,
                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                foreach (var sm in entities)
                {
                    _shippingMethods.Add(new ASPDNSF_ShippingMethodViewModel(sm));
                }
            }

            using (var productStatusService = new ProductStatusService())
            {
                // Builds the query by hand with two equality clauses: company code and the exact
                // status name "CORE".
                var rdbQuery = new RdbQuery(typeof(ProductStatus));
                rdbQuery.AddClause(ProductStatus.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                rdbQuery.AddClause(ProductStatus.NameEntityColumn, EntityQueryOp.EQ, "CORE");

                EntityList<ProductStatus> entities = productStatusService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                LoggingService.Instance, rdbQuery,
                GlobalPM.Instance.GetQueryStrategy(),
                GlobalPM.Instance.LoggingLevel);

                // An empty result leaves _productStatus null, and nothing is reported to the user.
                if (entities.Count > 0)
                {
                    _productStatus = entities[0];
                }
            }
        }

        /// <summary>
        /// Loading runs here rather than in the constructor, so the grid and its binding source
        /// already exist when the data is bound.
        /// </summary>
        private void ASPDNSF_OrdersForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Reloads the order grid. It queries the open orders, assigns customer codes by e-mail
        /// where they are missing, saves those changes in one batch, and then binds the result.
        /// Calling it again rebuilds all of the state it owns.
        /// </summary>
        private void LoadData()
        {
            _orderList = new List<ASPDNSF_OrderViewModel>();
            _orderEntities = new EntityList<ASPDNSF_Order>();
            // Collects only the orders whose customer code this call sets, so the save below
            // writes just those rows and not every loaded order.
            EntityList<Entity> list = new EntityList<Entity>();

            using (ASPDNSF_OrderService service = new ASPDNSF_OrderService())
            {
                RdbQuery query = new RdbQuery(typeof(ASPDNSF_Order));
                query.AddClause(ASPDNSF_Order.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                // Matching TransactionId to null keeps only orders that have not yet been linked
                // to a transaction.
                query.AddClause(ASPDNSF_Order.TransactionIdEntityColumn, EntityQueryOp.EQ, null);
                // The span fetches each order's items in the same query, so the items are already
                // in memory when the view models and the grid's detail view use them.
                query.AddSpan(EntityRelations.ASPDNSF_Order_ASPDNSF_OrderItems);

                _orderEntities = service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance, query,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel);

                // Distinct makes each e-mail appear only once in the customer lookup. For example,
                // three unassigned orders that use two different e-mail addresses produce a list
                // of two entries.
                List<string> emailList = _orderEntities.Where(x => !x.CustomerCode.HasValue).Select(y => y.Email).Distinct().ToList();

                using (CustomerService cusService = new CustomerService())
                {
                    EntityList<Customer> customerEntities = cusService.GetByEmailList(GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode, emailList,
                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // This pass runs over the unassigned orders only, so an order that already has
                    // a customer code keeps it when its e-mail also appears on an unassigned order.
                    foreach (ASPDNSF_Order order in _orderEntities.Where(x => !x.CustomerCode.HasValue))
                    {
                        // Uses exact string equality on the e-mail, so the match is
                        // case-sensitive. When several customers share an e-mail address, the
                        // first one in the returned list wins.
                        Customer customerEntity = customerEntities.Find(x => x.Email.Equals(order.Email));

                        // The check covers both a plain null and the persistence layer's
                        // null-entity object. An order with no matching customer keeps its empty
                        // code and is not queued for saving.
                        if (customerEntity != null && !customerEntity.IsNullEntity)
                        {
                            // Changes the entity in memory straight away, so the view model built
                            // below sees the new code even before the save runs.
                            order.CustomerCode = customerEntity.CustomerCode;
                            list.Add(order);
                        }
                    }
                }

                // Every loaded order becomes a view model, whether or not it has a customer code
                // yet.
                foreach (ASPDNSF_Order order in _orderEntities)
                {
                    _orderList.Add(new ASPDNSF_OrderViewModel(order, true));
                }
            }

            // Skips the save completely when no order was changed.
            if (list.Count > 0)
            {
                // All changed orders are saved together in a single call, not one save per order.
                SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(list, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Counts as a failure when the wrapper or its result is missing, when the result
                // is not Ok, or when the save was a NoOp, meaning nothing was written even though
                // the list had entries.
                if (wrapper == null || wrapper.SaveResult == null || !wrapper.SaveResult.Ok || wrapper.SaveResult.SaveOperation == SaveOperation.NoOp)
                {
                    // After the message the method continues. The customer codes set in memory are
                    // not rolled back, so the grid still shows them.
                    XtraMessageBox.Show("Problem Saving Order Updates.");
                }
            }

            // Binding happens after the save attempt, so the grid displays the codes that were
            // just assigned.
            bsOrderList.DataSource = _orderList;

            // Looked up by its fixed name on every load. The result is whatever the lookup
            // returns, which may be null when no tender type has that name.
            _tenderType = EntityServices.Utilities.EntityTools.GetTenderType(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetQueryStrategy(), "WEB PAYMENT");
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it, and the caller receives Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }
}
