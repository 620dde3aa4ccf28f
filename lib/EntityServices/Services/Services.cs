/*
 * Declares one service class for each entity type by inheriting EntityService<T>, then adds
 * members to a few of them. Because the classes are partial, these members merge with those in
 * Services.Lookups.cs into single classes. Several SearchBy overrides turn a known DTO into an
 * anonymous object whose property names are what the inherited search matches. For example, Zip
 * becomes ZipCode, OnlyUnassigned becomes OnlyNullTransactionId and CreateDate_start becomes
 * StartDate_start. Criteria of any other type pass through unchanged. viewProductMinimalService
 * builds its query by hand because it needs a not-equal test.
 */
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models;

namespace EntityServices.Services
{
    // One service for each entity type, as the program names them; what they share is in EntityService<T>, their own queries in partial files.
    public partial class ASPDNSF_ManufacturerService : EntityService<ASPDNSF_Manufacturer> { }
    public partial class ASPDNSF_OrderService : EntityService<ASPDNSF_Order> { }
    public partial class ASPDNSF_ProductService : EntityService<ASPDNSF_Product> { }
    public partial class ASPDNSF_ShippingMethodService : EntityService<ASPDNSF_ShippingMethod> { }
    public partial class ASPDNSF_VariantService : EntityService<ASPDNSF_Variant> { }
    public partial class Api2Cart_OrderService : EntityService<Api2Cart_Order> { }
    public partial class Api2Cart_ProductService : EntityService<Api2Cart_Product> { }
    public partial class Api2Cart_VariantService : EntityService<Api2Cart_Variant> { }
    public partial class AppPermissionService : EntityService<AppPermission> { }
    public partial class ArAuditService : EntityService<ArAudit> { }
    public partial class BrandService : EntityService<Brand> { }
    public partial class CategoryService : EntityService<Category> { }
    public partial class ColorService : EntityService<Color> { }
    public partial class ColorTemplateService : EntityService<ColorTemplate> { }
    public partial class CompanyInfoService : EntityService<CompanyInfo> { }
    public partial class CustomerAddressService : EntityService<CustomerAddress> { }
    public partial class CustomerCompanyService : EntityService<CustomerCompany> { }
    public partial class CustomerService : EntityService<Customer> { }
    public partial class DepartmentService : EntityService<Department> { }
    public partial class DocTrailerTemplateService : EntityService<DocTrailerTemplate> { }
    public partial class EmailConfigService : EntityService<EmailConfig> { }
    public partial class EmailTemplateService : EntityService<EmailTemplate> { }
    public partial class EmployeeService : EntityService<Employee> { }
    public partial class FillRequestService : EntityService<FillRequest> { }
    public partial class FillRequestSoService : EntityService<FillRequestSo> { }
    public partial class InvGroupService : EntityService<InvGroup> { }
    public partial class InvStoreQtyAuditService : EntityService<InvStoreQtyAudit> { }
    public partial class InvStoreQtyService : EntityService<InvStoreQty> { }
    public partial class OctopusInvGroupToLocationMapService : EntityService<OctopusInvGroupToLocationMap> { }
    public partial class OrderStatusService : EntityService<OrderStatus> { }
    public partial class OrderTypeService : EntityService<OrderType> { }
    public partial class PrinterLayoutService : EntityService<PrinterLayout> { }
    public partial class PrinterTypeService : EntityService<PrinterType> { }
    public partial class ProductCaseDefService : EntityService<ProductCaseDef> { }
    public partial class ProductAttributeCombinationService : EntityService<ProductAttributeCombination> { }
    public partial class ProductAttributeService : EntityService<ProductAttribute> { }
    public partial class ProductImageService : EntityService<ProductImage> { }
    public partial class ProductService : EntityService<Product> { }
    public partial class ProductStatusService : EntityService<ProductStatus> { }
    public partial class ProductTypeService : EntityService<ProductType> { }
    public partial class ProductVendorService : EntityService<ProductVendor> { }
    public partial class PurchaseOrderService : EntityService<PurchaseOrder> { }
    public partial class QBCredentialService : EntityService<QBCredential> { }
    public partial class QBD_ConfigService : EntityService<QBD_Config> { }
    public partial class QB_AccountMasterService : EntityService<QB_AccountMaster> { }
    public partial class QB_ClassMasterService : EntityService<QB_ClassMaster> { }
    public partial class QB_CustomerMasterService : EntityService<QB_CustomerMaster> { }
    public partial class QB_PaymentService : EntityService<QB_Payment> { }
    public partial class QB_SyncHistoryService : EntityService<QB_SyncHistory> { }
    public partial class QB_TaxCodeService : EntityService<QB_TaxCode> { }
    public partial class QB_UnPaidInvoiceService : EntityService<QB_UnPaidInvoice> { }
    public partial class QB_VendorMasterService : EntityService<QB_VendorMaster> { }
    public partial class QbExportAccountService : EntityService<QbExportAccount> { }
    public partial class QbExportHistoryService : EntityService<QbExportHistory> { }
    public partial class QbExportInvGroupService : EntityService<QbExportInvGroup> { }
    public partial class ReceiptTenderService : EntityService<ReceiptTender> { }
    public partial class ReceivingPaymentService : EntityService<ReceivingPayment> { }
    public partial class ReceivingService : EntityService<Receiving> { }
    public partial class ReportDefinitionService : EntityService<ReportDefinition> { }
    public partial class SalesArchiveService : EntityService<SalesArchive> { }
    public partial class SecurityGroupService : EntityService<SecurityGroup> { }
    public partial class SerialNumberService : EntityService<SerialNumber> { }
    public partial class Shift4SettingService : EntityService<Shift4Setting> { }
    public partial class ShippingMethodService : EntityService<ShippingMethod> { }
    public partial class SizeTemplateService : EntityService<SizeTemplate> { }
    public partial class SmsConfigService : EntityService<SmsConfig> { }
    public partial class SmsTemplateService : EntityService<SmsTemplate> { }
    public partial class SpeedMenuService : EntityService<SpeedMenu> { }
    public partial class StoreCreditAuditService : EntityService<StoreCreditAudit> { }
    public partial class SubCategoryService : EntityService<SubCategory> { }
    public partial class TaxRateService : EntityService<TaxRate> { }
    public partial class TenderTypeService : EntityService<TenderType> { }
    public partial class TimecardService : EntityService<Timecard> { }
    public partial class TransactionAddressService : EntityService<TransactionAddress> { }
    public partial class TransactionDetailService : EntityService<TransactionDetail> { }
    public partial class TransactionService : EntityService<Transaction> { }
    public partial class TransactionShippingDetailService : EntityService<TransactionShippingDetail> { }
    public partial class TransactionTypeService : EntityService<TransactionType> { }
    public partial class TransferDefectiveService : EntityService<TransferDefective> { }
    public partial class TransferDetailService : EntityService<TransferDetail> { }
    public partial class TransferService : EntityService<Transfer> { }
    public partial class VendorService : EntityService<Vendor> { }
    public partial class ViewInvStoreQtyService : EntityService<viewInvStoreQty> { }
    public partial class ViewStoreQtyAuditService : EntityService<viewStoreQtyAudit> { }
    public partial class WebQtyPushRequestService : EntityService<WebQtyPushRequest> { }
    public partial class WebStoreProviderService : EntityService<WebStoreProvider> { }
    public partial class WorkOrderService : EntityService<WorkOrder> { }
    public partial class WorkstationPrinterLayoutService : EntityService<WorkstationPrinterLayout> { }
    public partial class WorkstationService : EntityService<Workstation> { }
    public partial class procBeginQtyByDateService : EntityService<procBeginQtyByDate> { }
    public partial class procCurrentYearSalesTotalService : EntityService<procCurrentYearSalesTotal> { }
    public partial class procGetGeneralLookupService : EntityService<procGetGeneralLookup> { }
    public partial class procGetTransferStyleItemService : EntityService<procGetTransferStyleItem> { }
    public partial class procInvQtyAuditsByDeptService : EntityService<procInvQtyAuditsByDept> { }
    public partial class procNextRMASequenceService : EntityService<procNextRMASequence> { }
    public partial class procNextTransactionNumberGetAndIncrementService : EntityService<procNextTransactionNumberGetAndIncrement> { }
    public partial class procNonUOMItemUOMQtyService : EntityService<procNonUOMItemUOMQty> { }
    public partial class procProductSalesByVendorInvGroupAndDateService : EntityService<procProductSalesByVendorInvGroupAndDate> { }
    public partial class procQbUnsyncedArService : EntityService<procQbUnsyncedAr> { }
    public partial class procRetailOrbitDataService : EntityService<procRetailOrbitData> { }
    public partial class procRetailOrbitSalesByDateRangeService : EntityService<procRetailOrbitSalesByDateRange> { }
    public partial class procSearchProductsService : EntityService<procSearchProducts> { }
    public partial class procStoreSalesService : EntityService<procStoreSales> { }
    public partial class procTopDepartmentsBySalesService : EntityService<procTopDepartmentsBySales> { }
    public partial class procTopProductSalesService : EntityService<procTopProductSales> { }
    public partial class procTotalProductQuantitiesSoldByDateRangeService : EntityService<procTotalProductQuantitiesSoldByDateRange> { }
    public partial class procTotalSalesByDateRangeService : EntityService<procTotalSalesByDateRange> { }
    public partial class procUOMItemNonUOMQtyService : EntityService<procUOMItemNonUOMQty> { }
    public partial class viewASPDNSF_AutoMapOrderItemService : EntityService<viewASPDNSF_AutoMapOrderItem> { }
    public partial class viewASPDNSF_OrderItemMappingService : EntityService<viewASPDNSF_OrderItemMapping> { }
    public partial class viewApi2Cart_AutoMapVariantService : EntityService<viewApi2Cart_AutoMapVariant> { }
    public partial class viewCommissionDetailService : EntityService<viewCommissionDetail> { }
    public partial class viewCustomerLiteService : EntityService<viewCustomerLite> { }
    public partial class viewCustomerPrimaryDetailService : EntityService<viewCustomerPrimaryDetail> { }
    public partial class viewCustomerReportDataService : EntityService<viewCustomerReportData> { }
    public partial class viewDefectiveQtyByVendorService : EntityService<viewDefectiveQtyByVendor> { }
    public partial class viewInvGroupDetailsService : EntityService<viewInvGroupDetails> { }
    public partial class viewInventoryStockLevelService : EntityService<viewInventoryStockLevel> { }
    public partial class viewManageDefectiveItemInfoService : EntityService<viewManageDefectiveItemInfo> { }
    public partial class viewPOCountsToCombineService : EntityService<viewPOCountsToCombine> { }
    public partial class viewPriceChangeAuditDetailService : EntityService<viewPriceChangeAuditDetail> { }
    public partial class viewProductBarcodeService : EntityService<viewProductBarcode> { }
    public partial class viewProductCatalogService : EntityService<viewProductCatalog> { }
    public partial class viewProductListHOService : EntityService<viewProductListHO> { }
    public partial class viewProductListLiteService : EntityService<viewProductListLite> { }
    public partial class viewProductMinMaxService : EntityService<viewProductMinMax> { }
    public partial class viewProductMinimalService : EntityService<viewProductMinimal> { }
    public partial class viewProductOnOrderQtyService : EntityService<viewProductOnOrderQty> { }
    public partial class viewProductPriceChangeService : EntityService<viewProductPriceChange> { }
    public partial class viewProductQuickInfoService : EntityService<viewProductQuickInfo> { }
    public partial class viewProductSalesService : EntityService<viewProductSales> { }
    public partial class viewProductVendorFullDetailService : EntityService<viewProductVendorFullDetail> { }
    public partial class viewProductVendorQtyDetailsByInvGroupService : EntityService<viewProductVendorQtyDetailsByInvGroup> { }
    public partial class viewProductVendorQtySimpleService : EntityService<viewProductVendorQtySimple> { }
    public partial class viewProductVendorSimpleService : EntityService<viewProductVendorSimple> { }
    public partial class viewProductsForBELRELIOService : EntityService<viewProductsForBELRELIO> { }
    public partial class viewProductsForTransferService : EntityService<viewProductsForTransfer> { }
    public partial class viewPurchaseOrderService : EntityService<viewPurchaseOrder> { }
    public partial class viewQbExportSetService : EntityService<viewQbExportSet> { }
    public partial class viewQuickBooksCustomerArSalesOrderService : EntityService<viewQuickBooksCustomerArSalesOrder> { }
    public partial class viewQuickBooksCustomerArService : EntityService<viewQuickBooksCustomerAr> { }
    public partial class viewQuickBooksReceivingService : EntityService<viewQuickBooksReceiving> { }
    public partial class viewQuickBooksStoreDailySummaryService : EntityService<viewQuickBooksStoreDailySummary> { }
    public partial class viewRMADocsLiteService : EntityService<viewRMADocsLite> { }
    public partial class viewReceivingFullDetailService : EntityService<viewReceivingFullDetail> { }
    public partial class viewSerialNumbersLiteService : EntityService<viewSerialNumbersLite> { }
    public partial class viewSimpleInvGroupQtyListService : EntityService<viewSimpleInvGroupQtyList> { }
    public partial class viewStoreTransactionAmountsService : EntityService<viewStoreTransactionAmounts> { }
    public partial class viewTransactionFullDetailService : EntityService<viewTransactionFullDetail> { }
    public partial class viewTransferFullDetailService : EntityService<viewTransferFullDetail> { }
    public partial class viewTransferShipQtyService : EntityService<viewTransferShipQty> { }
    public partial class viewVendorLookupService : EntityService<viewVendorLookup> { }
    public partial class viewWODMinimalService : EntityService<viewWODMinimal> { }
    public partial class viewWorkOrderLiteService : EntityService<viewWorkOrderLite> { }
    public partial class viewinTransitQtyService : EntityService<viewInTransitQty> { }
    public partial class viewPurchaseOrderFullDetailService : EntityService<viewPurchaseOrdersFullDetail> { }
    public partial class viewEmployeeUsernameService : EntityService<viewEmployeeUsername> { }
    public partial class viewCustomerAddressService : EntityService<viewCustomerAddress> { }
    public partial class procDashboardSalesCompService : EntityService<procDashboardSalesComp> { }
    public partial class BarcodeService : EntityService<ProductBarcode> { }
    public partial class viewWorkstationNameService : EntityService<viewWorkstationName> { }
    public partial class viewArAuditService : EntityService<viewArAudit> { }
    public partial class viewTransactionDetailSpiffsService : EntityService<viewTransactionDetailSpiff> { }
    public partial class viewSuggestedOrderService : EntityService<viewSuggestedOrder> { }
    public partial class viewQuickBooksUnpaidInvoiceService : EntityService<viewQuickBooksUnpaidInvoice> { }
    public partial class viewQuickBooksTenderService : EntityService<viewQuickBooksTender> { }
    public partial class viewProductSizeColorCombinationService : EntityService<viewProductSizeColorCombination> { }
    public partial class viewDepartmentProductCountService : EntityService<viewDepartmentProductCount> { }
    public partial class viewProductDefaultBarcodesService : EntityService<viewProductDefaultBarcode> { }
    public partial class viewCustomerSalesHistoryTotalService : EntityService<viewCustomerSalesHistoryTotal> { }
    public partial class viewCombinePODataService : EntityService<viewCombinePOData> { }
    public partial class procUOMFixService : EntityService<procUOMFix> { }
    public partial class procProductSearchResultService : EntityService<procProductSearchResult> { }
    public partial class procOnOrderQtyFix_UOMService : EntityService<procOnOrderQtyFix_UOM> { }
    public partial class procOnOrderQtyFixService : EntityService<procOnOrderQtyFix> { }
    public partial class procFixBlankTransactionNumbersService : EntityService<procFixBlankTransactionNumbers> { }
    public partial class QbExportSetService : EntityService<QbExportSet> { }
    public partial class viewUomSubItemQtyService : EntityService<viewUomSubItemQty> { }
    public partial class viewSerialNumberAuditService : EntityService<viewSerialNumberAudit> { }
    public partial class viewReceivingCostsByDayService : EntityService<viewReceivingCostsByDay> { }
    public partial class viewQuickBooksCustomerArVoidsService : EntityService<viewQuickBooksCustomerArVoids> { }
    public partial class viewQbExportHistoryService : EntityService<viewQbExportHistory> { }
    public partial class viewProductOrderedByDateService : EntityService<viewProductOrderedByDate> { }
    public partial class viewGetOnHandQtyService : EntityService<viewGetOnHandQty> { }
    public partial class procStoreMarkdownReportDataService : EntityService<procStoreMarkdownReportData> { }
    public partial class procStockSizeDataService : EntityService<procStockSizeData> { }
    public partial class procGiftCardHistoryService : EntityService<procGiftCardHistory> { }
    public partial class procGetStylesByInvGroupIdService : EntityService<procGetStylesByInvGroupId> { }
    public partial class ZoutService : EntityService<Zout> { }
    public partial class TransfersPendingReceivingService : EntityService<TransfersPendingReceiving> { }
    public partial class RtImageService : EntityService<RtImage> { }
    public partial class QB_ItemMasterService : EntityService<QB_ItemMaster> { }
    public partial class OctopusProductsService : EntityService<OctopusProduct> { }
    public partial class FullCatalogSearchConfigService : EntityService<FullCatalogSearchConfig> { }
    public partial class ViewInvStoreQtyAuditService : EntityService<viewInvStoreQtyAudits> { }
}

namespace EntityServices.Services
{
    public partial class Api2Cart_OrderService
    {
        /// <summary>
        /// `new` hides the inherited GetByTransactionId, which yields a collection. This version
        /// keeps only the first match and returns the manager's null entity instead of null when
        /// none is found, so callers test for the null entity rather than for null. With two orders
        /// on one transaction, only the first is returned.
        /// </summary>
        public new Api2Cart_Order GetByTransactionId(IdeaBlade.Persistence.PersistenceManager pm, long transactionId, RT2_5.Models.Interfaces.ILoggingService log, IdeaBlade.Persistence.QueryStrategy strategy, string level) =>
            base.GetByTransactionId(pm, transactionId, log, strategy, level).FirstOrDefault() ?? pm.GetNullEntity<Api2Cart_Order>();
    }
}

namespace EntityServices.Services
{
    public partial class PrinterLayoutService
    {
        // The layouts of the printer type of that name.
        public EntityList<PrinterLayout> GetByPrinterTypeName(PersistenceManager pm, string printerTypeName, ILoggingService log, QueryStrategy strategy, string level)
        {
            // Finds every printer type with that TypeName and keeps their ids; if several types
            // share the name, the layouts of all of them come back.
            var types = Utilities.EntityTools.Find<PrinterType>(pm, strategy, log, level, ("TypeName", printerTypeName)).Select(t => t.Id).ToList();
            // The two queries must run in this order: the ids from the first become the list value
            // matched against PrinterTypeId in the second.
            return Where(pm, log, strategy, level, ("PrinterTypeId", types));
        }
    }
}

namespace EntityServices.Services
{
    public partial class ProductCaseDefService
    {
        // The case definition whose case product this is.
        public ProductCaseDef GetByCaseProductId(PersistenceManager pm, long caseProductId, ILoggingService log, QueryStrategy strategy, string level) =>
            Utilities.EntityTools.First<ProductCaseDef>(pm, strategy, log, level, ("CaseProductId", caseProductId));
    }
}

namespace EntityServices.Services
{
    public partial class viewProductMinimalService
    {
        // The products other than the one excluded, without the case products when asked.
        public override EntityList<viewProductMinimal> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel)
        {
            // Criteria of any other type go to the inherited search unchanged.
            if (!(criteria is DTO.viewProductMinimalSearchDTO dto)) return base.SearchBy(pm, criteria, log, strategy, loggingLevel);
            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(viewProductMinimal));
            // The not-equal clause always applies, so the product with ExcludeId is left out even
            // when no other filter is asked for.
            query.AddClause(viewProductMinimalDataRow.IdEntityColumn, EntityQueryOp.NE, dto.ExcludeId);
            // Only an explicit true adds the case-product filter; the AND then joins it to the id
            // clause, giving Id not equal to ExcludeId AND IsCaseProduct equal to false.
            if (dto.ExcludeCaseProducts == true)
            {
                query.AddClause(viewProductMinimalDataRow.IsCaseProductEntityColumn, EntityQueryOp.EQ, false);
                query.AddOperator(EntityBooleanOp.And);
            }
            return ToEntityList(pm, log, query, strategy, loggingLevel);
        }
    }
}

namespace EntityServices.Services
{
    public partial class Api2Cart_OrderService
    {
        // The company's web orders; OnlyUnassigned: those not yet made a sale of a store.
        public override EntityList<Api2Cart_Order> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            base.SearchBy(pm, criteria is DTO.Api2Cart_OrderSearchDTO dto ? new { dto.CompanyCode, OnlyNullTransactionId = dto.OnlyUnassigned } : criteria, log, strategy, loggingLevel);
    }

    public partial class TaxRateService
    {
        // The rates of a state and postal code: the criteria's Zip is the rate's ZipCode.
        public override EntityList<TaxRate> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            base.SearchBy(pm, criteria is DTO.TaxRateSearchDTO dto ? new { dto.State, ZipCode = dto.Zip } : criteria, log, strategy, loggingLevel);
    }

    public partial class TransactionService
    {
        // The company's transactions begun since CreateDate_start: a transaction's creation is its StartDate.
        public override EntityList<Transaction> SearchBy(PersistenceManager pm, object criteria, ILoggingService log, QueryStrategy strategy, string loggingLevel) =>
            base.SearchBy(pm, criteria is DTO.TransactionSearchDTO dto ? new { dto.CompanyCode, StartDate_start = dto.CreateDate_start } : criteria, log, strategy, loggingLevel);
    }
}

namespace EntityServices.Services
{
    public partial class procSearchProductsService
    {
        /// <summary>
        /// Maps the search text and row limit onto the pSearchValue and pFetchRows properties and
        /// calls the criteria-object SearchBy. Its parameters differ, so it is an overload
        /// alongside the inherited search, not an override.
        /// </summary>
        public EntityList<procSearchProducts> SearchBy(PersistenceManager pm, string searchValue, int maxResults, ILoggingService log, QueryStrategy strategy, string level) =>
            SearchBy(pm, new { pSearchValue = searchValue, pFetchRows = maxResults }, log, strategy, level);
    }
}
