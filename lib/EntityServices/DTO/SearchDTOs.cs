// Search criteria that the screens hand to the services' SearchBy: a null member does not filter.
using System;
using System.Collections.Generic;
using RT2_5.Models;
using EntityServices.Interfaces;

namespace EntityServices.DTO
{
    /// <summary>
    /// Every instance carries a company code, because the only constructor requires one and there
    /// is no parameterless constructor.
    /// </summary>
    public class ASPDNSF_ProductSearchDTO : IDataTransmissionObject
    {
        public ASPDNSF_ProductSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Same shape as the product search above: a company code and nothing else.
    /// </summary>
    public class ASPDNSF_ShippingMethodSearchDTO : IDataTransmissionObject
    {
        public ASPDNSF_ShippingMethodSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// ExcludeInactive is left null by the constructor and stays that way until the caller sets it.
    /// </summary>
    public class ASPDNSF_VariantSearchDTO : IDataTransmissionObject
    {
        public ASPDNSF_VariantSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
    }

    /// <summary>
    /// OnlyUnassigned starts null; only the company code is fixed when the instance is built.
    /// </summary>
    public class Api2Cart_OrderSearchDTO : IDataTransmissionObject
    {
        public Api2Cart_OrderSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? OnlyUnassigned { get; set; }
    }

    /// <summary>
    /// WebSku is a string and starts null until set.
    /// </summary>
    public class Api2Cart_ProductSearchDTO : IDataTransmissionObject
    {
        public Api2Cart_ProductSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string WebSku { get; set; }
    }

    /// <summary>
    /// Both web ids are strings here, while viewApi2Cart_AutoMapVariantSearchDTO holds WebProductId
    /// as a long?, so one value cannot be copied between the two without conversion.
    /// </summary>
    public class Api2Cart_VariantSearchDTO : IDataTransmissionObject
    {
        public Api2Cart_VariantSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public string WebProductId { get; set; }
        public string WebVariantId { get; set; }
    }

    /// <summary>
    /// Has no company code and no constructor; only the start date can be given.
    /// </summary>
    public class ArAuditSearchDTO : IDataTransmissionObject
    {
        public DateTime? CreateDate_start { get; set; }
    }

    /// <summary>
    /// The parameterless constructor leaves CompanyCode and Id at 0 and DepartmentCode null, so
    /// those members are always set by hand in that case.
    /// </summary>
    public class CategorySearchDTO : IDataTransmissionObject
    {
        public CategorySearchDTO()
        {
        }
        /// <summary>
        /// The int id is widened into the long Id property.
        /// </summary>
        public CategorySearchDTO(long companyCode, string departmentCode, int id)
        {
            CompanyCode = companyCode;
            DepartmentCode = departmentCode;
            Id = id;
        }
        public long CompanyCode { get; set; }
        public string DepartmentCode { get; set; }
        public long Id { get; set; }
    }

    /// <summary>
    /// Built with an object initializer. CompanyCode and CustomerCode are non-nullable, so they
    /// hold 0 whenever they are not set.
    /// </summary>
    public class CustomerSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long CustomerCode { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Both members are set by the constructor; the department code is a string here.
    /// </summary>
    public class DepartmentSearchDTO : IDataTransmissionObject
    {
        public DepartmentSearchDTO(long companyCode, string departmentCode)
        {
            CompanyCode = companyCode;
            DepartmentCode = departmentCode;
        }
        public long CompanyCode { get; set; }
        public string DepartmentCode { get; set; }
    }

    /// <summary>
    /// The first constructor leaves InvGroupId null. OnlyNullInvGroupId is a separate nullable flag
    /// that neither constructor sets.
    /// </summary>
    public class DocTrailerTemplateSearchDTO : IDataTransmissionObject
    {
        public DocTrailerTemplateSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        /// <summary>
        /// Passing null for invGroupId gives the same state as the one-argument constructor.
        /// </summary>
        public DocTrailerTemplateSearchDTO(long companyCode, long? invGroupId)
        {
            CompanyCode = companyCode;
            InvGroupId = invGroupId;
        }
        public long CompanyCode { get; set; }
        public long? InvGroupId { get; set; }
        public bool? OnlyNullInvGroupId { get; set; }
    }

    /// <summary>
    /// InvGroupId is a non-nullable long and stays 0 until set.
    /// </summary>
    public class EmailConfigSearchDTO : IDataTransmissionObject
    {
        public EmailConfigSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
    }

    /// <summary>
    /// TypeEnum is a plain int that starts at 0; the constants in EnumEmailTemplateType below are
    /// the values to put in it.
    /// </summary>
    public class EmailTemplateSearchDTO : IDataTransmissionObject
    {
        public EmailTemplateSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public int TypeEnum { get; set; }
    }

    // The kinds of e-mail template, as the template screen stores them in TypeEnum.
    public static class EnumEmailTemplateType
    {
        /// <summary>
        /// A const is copied into calling code when that code is compiled, so changing this value
        /// needs every caller rebuilt.
        /// </summary>
        public const int Vendor_PurchaseOrder = 6;
    }

    /// <summary>
    /// The constructor's parameter is named compCode but fills CompanyCode.
    /// </summary>
    public class FullCatalogSearchConfigSearchDTO : IDataTransmissionObject
    {
        public FullCatalogSearchConfigSearchDTO(long compCode)
        {
            CompanyCode = compCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Same three members as viewInvGroupDetailsSearchDTO, but with no constructor, so CompanyCode
    /// is 0 until set.
    /// </summary>
    public class InvGroupDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// invGroupId is required and invStoreQtyId may be null. QtyTypeId (a long) and QuantityType (a
    /// string) are separate members, and CreateDate_GE stays null until set.
    /// </summary>
    public class InvStoreQtyAuditSearchDTO : IDataTransmissionObject
    {
        public InvStoreQtyAuditSearchDTO(long invGroupId, long? invStoreQtyId)
        {
            InvGroupId = invGroupId;
            InvStoreQtyId = invStoreQtyId;
        }
        public DateTime? CreateDate_GE { get; set; }
        public long InvGroupId { get; set; }
        public long? InvStoreQtyId { get; set; }
        public long QtyTypeId { get; set; }
        public string QuantityType { get; set; }
    }

    /// <summary>
    /// The two constructors name the product in different ways, and the member not given keeps its
    /// default. For example, (1, "ABC-1", 5) sets SkuExtended and leaves ProductId at 0, while (1,
    /// 42, 5) leaves SkuExtended null.
    /// </summary>
    public class InvStoreQtySearchDTO : IDataTransmissionObject
    {
        public InvStoreQtySearchDTO(long companyCode, long productId, long invGroupId)
        {
            CompanyCode = companyCode;
            ProductId = productId;
            InvGroupId = invGroupId;
        }
        public InvStoreQtySearchDTO(long companyCode, string skuExtended, long invGroupId)
        {
            CompanyCode = companyCode;
            SkuExtended = skuExtended;
            InvGroupId = invGroupId;
        }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public long ProductId { get; set; }
        public string SkuExtended { get; set; }
    }

    /// <summary>
    /// The constructor fixes only the paging limits. CompanyCode stays 0, and BrandId,
    /// ExcludeInactive, Sku and SkuExtended stay null until set.
    /// </summary>
    public class ProductSearchDTO : IDataTransmissionObject
    {
        public ProductSearchDTO(int resultsMax, int resultsPerPage)
        {
            ResultsMax = resultsMax;
            ResultsPerPage = resultsPerPage;
        }
        public long? BrandId { get; set; }
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public int ResultsMax { get; set; }
        public int ResultsPerPage { get; set; }
        public string Sku { get; set; }
        public string SkuExtended { get; set; }
    }

    /// <summary>
    /// No constructor. ProductId and CompanyCode default to 0, and both nullable flags start null.
    /// </summary>
    public class ProductVendorSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public bool? IsPrimaryVendor { get; set; }
        public long ProductId { get; set; }
    }

    /// <summary>
    /// PONumber is a string; CompanyCode is 0 until set.
    /// </summary>
    public class PurchaseOrderSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public string PONumber { get; set; }
    }

    /// <summary>
    /// This and the following company-only classes each keep just the code passed to the
    /// constructor.
    /// </summary>
    public class QBD_ConfigSearchDTO : IDataTransmissionObject
    {
        public QBD_ConfigSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QB_AccountMasterSearchDTO : IDataTransmissionObject
    {
        public QB_AccountMasterSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QB_ClassMasterSearchDTO : IDataTransmissionObject
    {
        public QB_ClassMasterSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Adds DisplayName, which is null until set.
    /// </summary>
    public class QB_CustomerMasterSearchDTO : IDataTransmissionObject
    {
        public QB_CustomerMasterSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
    }

    public class QB_ItemMasterSearchDTO : IDataTransmissionObject
    {
        public QB_ItemMasterSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QB_PaymentSearchDTO : IDataTransmissionObject
    {
        public QB_PaymentSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// PkId and Type are strings that start null; only the company code is required.
    /// </summary>
    public class QB_SyncHistorySearchDTO : IDataTransmissionObject
    {
        public QB_SyncHistorySearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string PkId { get; set; }
        public string Type { get; set; }
    }

    public class QB_TaxCodeSearchDTO : IDataTransmissionObject
    {
        public QB_TaxCodeSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QB_UnPaidInvoiceSearchDTO : IDataTransmissionObject
    {
        public QB_UnPaidInvoiceSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QB_VendorMasterSearchDTO : IDataTransmissionObject
    {
        public QB_VendorMasterSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    public class QbCredentialSearchDTO : IDataTransmissionObject
    {
        public QbCredentialSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// QbExportSetId is a non-nullable long, 0 until set. The two history and inventory-group
    /// classes below share this pattern.
    /// </summary>
    public class QbExportAccountSearchDTO : IDataTransmissionObject
    {
        public QbExportAccountSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long QbExportSetId { get; set; }
    }

    public class QbExportHistorySearchDTO : IDataTransmissionObject
    {
        public QbExportHistorySearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long QbExportSetId { get; set; }
    }

    /// <summary>
    /// Adds ExcludeInactive, which starts null, to the company code and export set id.
    /// </summary>
    public class QbExportInvGroupSearchDTO : IDataTransmissionObject
    {
        public QbExportInvGroupSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public long QbExportSetId { get; set; }
    }

    public class QbExportSetSearchDTO : IDataTransmissionObject
    {
        public QbExportSetSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Holds only ReceivingId, 0 until set.
    /// </summary>
    public class ReceivingPaymentSearchDTO : IDataTransmissionObject
    {
        public long ReceivingId { get; set; }
    }

    /// <summary>
    /// The constructor takes the report name first and the company second. ReportType is an int
    /// that stays 0 until set.
    /// </summary>
    public class ReportDefinitionSearchDTO : IDataTransmissionObject
    {
        public ReportDefinitionSearchDTO(string reportName, long companyCode)
        {
            ReportName = reportName;
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string ReportName { get; set; }
        public int ReportType { get; set; }
    }

    /// <summary>
    /// A single nullable flag with no company code.
    /// </summary>
    public class RtImageSearchDTO : IDataTransmissionObject
    {
        public bool? Inactive { get; set; }
    }

    /// <summary>
    /// CustomerId is a string here, and the range is given as two separate nullable dates.
    /// </summary>
    public class SalesArchiveSearchDTO : IDataTransmissionObject
    {
        public string CustomerId { get; set; }
        public DateTime? TransactionDate_End { get; set; }
        public DateTime? TransactionDate_Start { get; set; }
    }

    /// <summary>
    /// Same members as viewSerialNumbersLiteSearchDTO. The three state flags start null, and both
    /// ids start at 0.
    /// </summary>
    public class SerialNumberSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public bool? IsDefective { get; set; }
        public bool? IsLostItem { get; set; }
        public bool? IsSold { get; set; }
    }

    /// <summary>
    /// Company code only, set by the constructor.
    /// </summary>
    public class Shift4SettingSearchDTO : IDataTransmissionObject
    {
        public Shift4SettingSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// No constructor, so CompanyCode is 0 until set.
    /// </summary>
    public class ShippingMethodSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
    }

    public class SmsConfigSearchDTO : IDataTransmissionObject
    {
        public SmsConfigSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Inactive is a nullable flag; CompanyCode is 0 until set.
    /// </summary>
    public class SpeedMenuSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public bool? Inactive { get; set; }
    }

    /// <summary>
    /// The constructor parameters run company, category, subcategory, while the members are listed
    /// alphabetically. Both codes are strings, so swapping them would still compile.
    /// </summary>
    public class SubCategorySearchDTO : IDataTransmissionObject
    {
        public SubCategorySearchDTO(long companyCode, string categoryCode, string subCategoryCode)
        {
            CompanyCode = companyCode;
            CategoryCode = categoryCode;
            SubCategoryCode = subCategoryCode;
        }
        public string CategoryCode { get; set; }
        public long CompanyCode { get; set; }
        public string SubCategoryCode { get; set; }
    }

    /// <summary>
    /// Carries no company code, only the state and zip given to the constructor. Both are strings,
    /// so their order must be kept.
    /// </summary>
    public class TaxRateSearchDTO : IDataTransmissionObject
    {
        public TaxRateSearchDTO(string state, string zip)
        {
            State = state;
            Zip = zip;
        }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// IsCustomTender starts null.
    /// </summary>
    public class TenderTypeSearchDTO : IDataTransmissionObject
    {
        public TenderTypeSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? IsCustomTender { get; set; }
    }

    /// <summary>
    /// Same two members as TransactionShippingDetailSearchDTO, with no constructor.
    /// </summary>
    public class TransactionAddressSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long TransactionId { get; set; }
    }

    /// <summary>
    /// CreateDate_start starts null; CompanyCode starts 0.
    /// </summary>
    public class TransactionSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public DateTime? CreateDate_start { get; set; }
    }

    public class TransactionShippingDetailSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long TransactionId { get; set; }
    }

    /// <summary>
    /// Three independent nullable flags, all null on a new instance.
    /// </summary>
    public class TransactionTypeSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public bool? ExcludeNonReceipt { get; set; }
        public bool? ExcludeWebOrders { get; set; }
        public bool? ExcludeWorkOrders { get; set; }
    }

    /// <summary>
    /// Both ids are non-nullable longs that start at 0.
    /// </summary>
    public class TransfersPendingReceivingSearchDTO : IDataTransmissionObject
    {
        public long ExcludeDestinationInvGroupId { get; set; }
        public long POId { get; set; }
    }

    /// <summary>
    /// The constructor fills only Vendor. CompanyCode stays 0, and the names and ExcludeInactive
    /// stay null until set.
    /// </summary>
    public class VendorSearchDTO : IDataTransmissionObject
    {
        public VendorSearchDTO(string vendor)
        {
            Vendor = vendor;
        }
        public long CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string DisplayName { get; set; }
        public bool? ExcludeInactive { get; set; }
        public string Vendor { get; set; }
    }

    public class ViewInvStoreQtySearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list are seen through
        /// InvGroupIdList.
        /// </summary>
        public ViewInvStoreQtySearchDTO(long companyCode, List<long> invIdList)
        {
            CompanyCode = companyCode;
            InvGroupIdList = invIdList;
        }
        /// <summary>
        /// AllowOnTransfer and both Only flags start null.
        /// </summary>
        public bool? AllowOnTransfer { get; set; }
        public long CompanyCode { get; set; }
        public List<long> InvGroupIdList { get; set; }
        public bool? OnlyPositiveFillToMaxQty { get; set; }
        public bool? OnlyPositiveFillToMinQty { get; set; }
    }

    public class ViewStoreQtyAuditSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The dates are passed as DateTime and stored as DateTime?, so after this constructor both
        /// are set. startDate and endDate have the same type, so swapping them compiles without
        /// error. The list is kept by reference.
        /// </summary>
        public ViewStoreQtyAuditSearchDTO(long companyCode, List<long> invGroupIds, DateTime startDate, DateTime endDate)
        {
            CompanyCode = companyCode;
            InvGroupIds = invGroupIds;
            StartDate = startDate;
            EndDate = endDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public List<long> InvGroupIds { get; set; }
        /// <summary>
        /// The only member the constructor does not set; it starts null.
        /// </summary>
        public string SkuExtended { get; set; }
        public DateTime? StartDate { get; set; }
    }

    /// <summary>
    /// InvGroupId starts at 0 and IsProcessed starts null.
    /// </summary>
    public class WebQtyPushRequestSearchDTO : IDataTransmissionObject
    {
        public WebQtyPushRequestSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public bool? IsProcessed { get; set; }
    }

    /// <summary>
    /// DisplayName and Selected start null.
    /// </summary>
    public class WebStoreProviderSearchDTO : IDataTransmissionObject
    {
        public WebStoreProviderSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
        public bool? Selected { get; set; }
    }

    /// <summary>
    /// No company code; WorkstationId is 0 until set.
    /// </summary>
    public class WorkstationPrinterLayoutSearchDTO : IDataTransmissionObject
    {
        public bool? IsEnabled { get; set; }
        public long WorkstationId { get; set; }
    }

    public class WorkstationSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Only CompanyCode and InvGroupId are stored; IsWebModule stays null until set.
        /// </summary>
        public WorkstationSearchDTO(long companyCode, long invGroupId, bool includeInactive)
        {
            CompanyCode = companyCode;
            InvGroupId = invGroupId;
        }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public bool? IsWebModule { get; set; }
    }

    /// <summary>
    /// No constructor: InvGroupIds and both dates start null, and CompanyCode starts 0.
    /// </summary>
    public class ZoutSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public List<long> InvGroupIds { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public class procBeginQtyByDateSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// SelectedDate is passed as DateTime, so it is always set after this constructor.
        /// </summary>
        public procBeginQtyByDateSearchDTO(long companyCode, DateTime selectedDate, long invGroupId)
        {
            CompanyCode = companyCode;
            SelectedDate = selectedDate;
            InvGroupId = invGroupId;
        }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public DateTime? SelectedDate { get; set; }
    }

    /// <summary>
    /// UserId is non-nullable and starts at 0, while both location ids are nullable.
    /// </summary>
    public class procCheckNewNotificationsSearchDTO : IDataTransmissionObject
    {
        public long? InvGroupId { get; set; }
        public long UserId { get; set; }
        public long? WorkstationId { get; set; }
    }

    /// <summary>
    /// Holds a single status string, null until set.
    /// </summary>
    public class procCurrentYearSalesTotalSearchDTO : IDataTransmissionObject
    {
        public string TransactionStatus { get; set; }
    }

    /// <summary>
    /// Holds only TestVal, set by the constructor.
    /// </summary>
    public class procDashboardSalesCompSearchDTO : IDataTransmissionObject
    {
        public procDashboardSalesCompSearchDTO(long testVal)
        {
            TestVal = testVal;
        }
        public long TestVal { get; set; }
    }

    public class procFixBlankTransactionNumbersSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Every Include flag and ExcludeInactive starts null; CompanyCode starts 0.
    /// </summary>
    public class procGetGeneralLookupSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public bool? IncludeBrand { get; set; }
        public bool? IncludeCatg { get; set; }
        public bool? IncludeColor { get; set; }
        public bool? IncludeDept { get; set; }
        public bool? IncludeInvGroup { get; set; }
        public bool? IncludeLabelLayouts { get; set; }
        public bool? IncludeProductType { get; set; }
        public bool? IncludePromoTags { get; set; }
        public bool? IncludeReturnReason { get; set; }
        public bool? IncludeSubCatg { get; set; }
        public bool? IncludeVend { get; set; }
    }

    /// <summary>
    /// Only the source inventory group id, required by the constructor.
    /// </summary>
    public class procGetStylesByInvGroupIdSearchDTO : IDataTransmissionObject
    {
        public procGetStylesByInvGroupIdSearchDTO(long fromInvGroupId)
        {
            FromInvGroupId = fromInvGroupId;
        }
        public long FromInvGroupId { get; set; }
    }

    public class procGetTransferStyleItemsSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The sku comes between the company and the two group ids. fromInvGroupId and toInvGroupId
        /// are both longs, so swapping them compiles.
        /// </summary>
        public procGetTransferStyleItemsSearchDTO(long companyCode, string sku, long fromInvGroupId, long toInvGroupId)
        {
            CompanyCode = companyCode;
            Sku = sku;
            FromInvGroupId = fromInvGroupId;
            ToInvGroupId = toInvGroupId;
        }
        public long CompanyCode { get; set; }
        public long FromInvGroupId { get; set; }
        public string Sku { get; set; }
        public long ToInvGroupId { get; set; }
    }

    public class procGiftCardHistorySearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Both dates are given as DateTime and so are always set after construction; they are the
        /// same type, so their order must be watched.
        /// </summary>
        public procGiftCardHistorySearchDTO(long companyCode, DateTime getStartDate, DateTime getEndDate)
        {
            CompanyCode = companyCode;
            GetStartDate = getStartDate;
            GetEndDate = getEndDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? GetEndDate { get; set; }
        public DateTime? GetStartDate { get; set; }
    }

    public class procInvQtyAuditsByDeptSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// InvGroupIdList is a single string here, unlike the List&lt;long&gt; members of other
        /// classes. The bool byStore is stored as bool?, so it is never null after this
        /// constructor.
        /// </summary>
        public procInvQtyAuditsByDeptSearchDTO(long companyCode, DateTime startDate, DateTime endDate, bool byStore, string invGroupIdList, string detailLevel)
        {
            CompanyCode = companyCode;
            StartDate = startDate;
            EndDate = endDate;
            ByStore = byStore;
            InvGroupIdList = invGroupIdList;
            DetailLevel = detailLevel;
        }
        public bool? ByStore { get; set; }
        public long CompanyCode { get; set; }
        public string DetailLevel { get; set; }
        public DateTime? EndDate { get; set; }
        public string InvGroupIdList { get; set; }
        public DateTime? StartDate { get; set; }
    }

    /// <summary>
    /// WorkstationId only, with no constructor, unlike procNextTransactionNumberGetSearchDTO below,
    /// which requires it.
    /// </summary>
    public class procNextRMASequenceSearchDTO : IDataTransmissionObject
    {
        public long WorkstationId { get; set; }
    }

    public class procNextTransactionNumberGetSearchDTO : IDataTransmissionObject
    {
        public procNextTransactionNumberGetSearchDTO(long workstationId)
        {
            WorkstationId = workstationId;
        }
        public long WorkstationId { get; set; }
    }

    public class procProductSalesByVendorInvGroupAndDateSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The parameters run company, inventory group, vendor, start, end. The three longs and the
        /// two dates can each be swapped without a compile error.
        /// </summary>
        public procProductSalesByVendorInvGroupAndDateSearchDTO(long companyCode, long invGroupId, long vendorId, DateTime startDate, DateTime endDate)
        {
            CompanyCode = companyCode;
            InvGroupId = invGroupId;
            VendorId = vendorId;
            StartDate = startDate;
            EndDate = endDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public long InvGroupId { get; set; }
        public DateTime? StartDate { get; set; }
        public long VendorId { get; set; }
    }

    /// <summary>
    /// Both ids start at 0.
    /// </summary>
    public class procProductSearchResultSearchDTO : IDataTransmissionObject
    {
        public long InvGroupId { get; set; }
        public long ProductId { get; set; }
    }

    public class procQbUnsyncedArSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// No company code; only the two dates, which are always set by the constructor.
        /// </summary>
        public procQbUnsyncedArSearchDTO(DateTime getStartDate_Unsynced, DateTime getEndDate_Unsynced)
        {
            GetStartDate_Unsynced = getStartDate_Unsynced;
            GetEndDate_Unsynced = getEndDate_Unsynced;
        }
        public DateTime? GetEndDate_Unsynced { get; set; }
        public DateTime? GetStartDate_Unsynced { get; set; }
    }

    /// <summary>
    /// CompanyCode only, with no constructor.
    /// </summary>
    public class procRetailOrbitDataSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// The inventory group and vendor ids arrive as single strings. No constructor, so every member
    /// starts null.
    /// </summary>
    public class procStockSizeDataSearchDTO : IDataTransmissionObject
    {
        public DateTime? DateEnd { get; set; }
        public DateTime? DateStart { get; set; }
        public string InvGroupIdString { get; set; }
        public string VendorIdString { get; set; }
    }

    public class procStoreMarkdownReportDataSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Both dates are required here and stored as non-null values.
        /// </summary>
        public procStoreMarkdownReportDataSearchDTO(long companyCode, DateTime getStartDate, DateTime getEndDate)
        {
            CompanyCode = companyCode;
            GetStartDate = getStartDate;
            GetEndDate = getEndDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? GetEndDate { get; set; }
        public DateTime? GetStartDate { get; set; }
    }

    public class procStoreSalesSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The status comes before the dates in this constructor.
        /// </summary>
        public procStoreSalesSearchDTO(long companyCode, string transactionStatus, DateTime startDate, DateTime endDate)
        {
            CompanyCode = companyCode;
            TransactionStatus = transactionStatus;
            StartDate = startDate;
            EndDate = endDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string TransactionStatus { get; set; }
    }

    public class procTopDepartmentsBySalesSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The status comes before the dates, and topCount is last.
        /// </summary>
        public procTopDepartmentsBySalesSearchDTO(long companyCode, string transactionStatus, DateTime startDate, DateTime endDate, int topCount)
        {
            CompanyCode = companyCode;
            TransactionStatus = transactionStatus;
            StartDate = startDate;
            EndDate = endDate;
            TopCount = topCount;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public int TopCount { get; set; }
        public string TransactionStatus { get; set; }
    }

    public class procTopProductSalesSearchDTO : IDataTransmissionObject
    {
        public procTopProductSalesSearchDTO(long companyCode, string transactionStatus, DateTime startDate, DateTime endDate, int topCount)
        {
            CompanyCode = companyCode;
            TransactionStatus = transactionStatus;
            StartDate = startDate;
            EndDate = endDate;
            TopCount = topCount;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public int TopCount { get; set; }
        public string TransactionStatus { get; set; }
    }

    public class procTotalProductQuantitiesSoldByDateRangeSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Unlike the two classes around it, this constructor takes the dates before the status. A
        /// call written in the other order fails to compile, because a DateTime cannot go where a
        /// string is expected.
        /// </summary>
        public procTotalProductQuantitiesSoldByDateRangeSearchDTO(long companyCode, DateTime startDate, DateTime endDate, string transactionStatus, int topCount)
        {
            CompanyCode = companyCode;
            StartDate = startDate;
            EndDate = endDate;
            TransactionStatus = transactionStatus;
            TopCount = topCount;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public int TopCount { get; set; }
        public string TransactionStatus { get; set; }
    }

    public class procTotalSalesByDateRangeSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Status first, then start and end; all four members are set.
        /// </summary>
        public procTotalSalesByDateRangeSearchDTO(long companyCode, string transactionStatus, DateTime startDate, DateTime endDate)
        {
            CompanyCode = companyCode;
            TransactionStatus = transactionStatus;
            StartDate = startDate;
            EndDate = endDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string TransactionStatus { get; set; }
    }

    public class procTransDiscGrpByStoreDeptSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// transactionType and transactionStatus are adjacent strings, so passing them in the wrong
        /// order compiles silently.
        /// </summary>
        public procTransDiscGrpByStoreDeptSearchDTO(long companyCode, string transactionType, string transactionStatus, DateTime startDate, DateTime endDate)
        {
            CompanyCode = companyCode;
            TransactionType = transactionType;
            TransactionStatus = transactionStatus;
            StartDate = startDate;
            EndDate = endDate;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string TransactionStatus { get; set; }
        public string TransactionType { get; set; }
    }

    public class viewASPDNSF_AutoMapOrderItemSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// OrderGUID is a string and ProductIdNullOnly a nullable flag; both start null.
        /// </summary>
        public viewASPDNSF_AutoMapOrderItemSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string OrderGUID { get; set; }
        public bool? ProductIdNullOnly { get; set; }
    }

    public class viewASPDNSF_OrderItemMappingSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// OrderGUID starts null and is the only member besides the company code.
        /// </summary>
        public viewASPDNSF_OrderItemMappingSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public string OrderGUID { get; set; }
    }

    public class viewApi2Cart_AutoMapVariantSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// WebProductId is a long? here, unlike the string in Api2Cart_VariantSearchDTO.
        /// </summary>
        public viewApi2Cart_AutoMapVariantSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long? WebProductId { get; set; }
    }

    /// <summary>
    /// No constructor; CustomerCode starts at 0 and both dates start null.
    /// </summary>
    public class viewArAuditSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public DateTime? CreateDate_end { get; set; }
        public DateTime? CreateDate_start { get; set; }
        public long CustomerCode { get; set; }
    }

    /// <summary>
    /// The three Include flags start null; VendorId and DestinationInvGroupId start at 0.
    /// </summary>
    public class viewCombinePODataSearchDTO : IDataTransmissionObject
    {
        public long DestinationInvGroupId { get; set; }
        public bool? IncludeAutoPO { get; set; }
        public bool? IncludeFromSO { get; set; }
        public bool? IncludeManualCreation { get; set; }
        public long VendorId { get; set; }
    }

    /// <summary>
    /// TransactionStatusList starts null. The time range uses TimeStamp_Start and TimeStamp_End.
    /// </summary>
    public class viewCommissionDetailSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public DateTime? TimeStamp_End { get; set; }
        public DateTime? TimeStamp_Start { get; set; }
        public List<string> TransactionStatusList { get; set; }
    }

    /// <summary>
    /// CustomerCode starts at 0 and ExcludeInactive starts null.
    /// </summary>
    public class viewCustomerAddressSearchDTO : IDataTransmissionObject
    {
        public viewCustomerAddressSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long CustomerCode { get; set; }
        public bool? ExcludeInactive { get; set; }
    }

    /// <summary>
    /// A single nullable flag with no company code.
    /// </summary>
    public class viewCustomerReportDataSearchDTO : IDataTransmissionObject
    {
        public bool? PositiveStoreCreditOnly { get; set; }
    }

    /// <summary>
    /// MinQuantity is an int that starts at 0, as do both ids.
    /// </summary>
    public class viewDefectiveQtyVendorSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public int MinQuantity { get; set; }
        public long VendorId { get; set; }
    }

    public class viewDepartmentProductCountSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// DepartmentCode is a long here but a string in DepartmentSearchDTO.
        /// </summary>
        public long DepartmentCode { get; set; }
    }

    public class viewEmployeeUsernameSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// Has no members, so an instance carries only its type.
    /// </summary>
    public class viewGetOnHandQtySearchDTO : IDataTransmissionObject
    {

    }

    public class viewInvGroupDetailsSearchDTO : IDataTransmissionObject
    {
        public viewInvGroupDetailsSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        /// <summary>
        /// Same members as InvGroupDTO, but CompanyCode is set through the constructor.
        /// </summary>
        public long CompanyCode { get; set; }
        public string DisplayName { get; set; }
        public string Zip { get; set; }
    }

    public class viewInvStoreQtyAuditSearchDTO : IDataTransmissionObject
    {
        public viewInvStoreQtyAuditSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        /// <summary>
        /// QtyTypeId is an int here but a long in InvStoreQtyAuditSearchDTO. Increment starts null.
        /// </summary>
        public long CompanyCode { get; set; }
        public DateTime? CreateDate_end { get; set; }
        public DateTime? CreateDate_start { get; set; }
        public bool? Increment { get; set; }
        public long InvGroupId { get; set; }
        public int QtyTypeId { get; set; }
    }

    /// <summary>
    /// No members; only the type is passed.
    /// </summary>
    public class viewPOCountsToCombineSearchDTO : IDataTransmissionObject
    {

    }

    /// <summary>
    /// Inactive starts null; only the company code is required.
    /// </summary>
    public class viewProductBarcodeSearchDTO : IDataTransmissionObject
    {
        public viewProductBarcodeSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public bool? Inactive { get; set; }
    }

    /// <summary>
    /// Two nullable flags that both start null.
    /// </summary>
    public class viewProductCatalogSearchDTO : IDataTransmissionObject
    {
        public bool? ExcludeInactive { get; set; }
        public bool? IsWebItem { get; set; }
    }

    public class viewProductListLiteSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// ExcludeId is a non-nullable long, 0 until set.
    /// </summary>
    public class viewProductMinimalSearchDTO : IDataTransmissionObject
    {
        public bool? ExcludeCaseProducts { get; set; }
        public long ExcludeId { get; set; }
    }

    /// <summary>
    /// InvGroupId only, 0 until set.
    /// </summary>
    public class viewProductOnOrderQtySearchDTO : IDataTransmissionObject
    {
        public long InvGroupId { get; set; }
    }

    public class viewProductOrderedByDateSearchDTO : IDataTransmissionObject
    {
        public viewProductOrderedByDateSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        /// <summary>
        /// Both dates start null; only the company code is fixed.
        /// </summary>
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
    }

    /// <summary>
    /// No members; only the type is passed.
    /// </summary>
    public class viewProductQuickInfoSearchDTO : IDataTransmissionObject
    {

    }

    /// <summary>
    /// TransactionStatusList and both dates start null.
    /// </summary>
    public class viewProductSalesSearchDTO : IDataTransmissionObject
    {
        public viewProductSalesSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public List<string> TransactionStatusList { get; set; }
    }

    public class viewProductSizeColorCombinationsSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Both the company and the sku are fixed by the constructor.
        /// </summary>
        public viewProductSizeColorCombinationsSearchDTO(long companyCode, string sku)
        {
            CompanyCode = companyCode;
            Sku = sku;
        }
        public long CompanyCode { get; set; }
        public string Sku { get; set; }
    }

    public class viewProductVendorFullDetailSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// VendorId stays 0 and ExcludeInactive stays null until set.
        /// </summary>
        public viewProductVendorFullDetailSearchDTO(long companyCode, string skuExtended)
        {
            CompanyCode = companyCode;
            SkuExtended = skuExtended;
        }
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public string SkuExtended { get; set; }
        public long VendorId { get; set; }
    }

    public class viewProductVendorSimpleSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// VendorId only, set by the constructor.
        /// </summary>
        public viewProductVendorSimpleSearchDTO(long vendorId)
        {
            VendorId = vendorId;
        }
        public long VendorId { get; set; }
    }

    public class viewPurchaseOrderFullDetailSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The id parameter fills POId. CompanyCode stays 0 and both dates stay null.
        /// </summary>
        public viewPurchaseOrderFullDetailSearchDTO(long id)
        {
            POId = id;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public long POId { get; set; }
        public DateTime? StartDate { get; set; }
    }

    /// <summary>
    /// This and the four classes after it share one shape: a company code plus a DateRangeStart and
    /// DateRangeEnd pair that starts null.
    /// </summary>
    public class viewQuickBooksCustomerArSearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksCustomerArSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? DateRangeEnd { get; set; }
        public DateTime? DateRangeStart { get; set; }
    }

    public class viewQuickBooksCustomerArVoidsSearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksCustomerArVoidsSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? DateRangeEnd { get; set; }
        public DateTime? DateRangeStart { get; set; }
    }

    public class viewQuickBooksReceivingSearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksReceivingSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? DateRangeEnd { get; set; }
        public DateTime? DateRangeStart { get; set; }
    }

    public class viewQuickBooksStoreDailySummarySearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksStoreDailySummarySearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? DateRangeEnd { get; set; }
        public DateTime? DateRangeStart { get; set; }
    }

    public class viewQuickBooksTenderSearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksTenderSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? DateRangeEnd { get; set; }
        public DateTime? DateRangeStart { get; set; }
    }

    /// <summary>
    /// CustomerCode starts at 0 and ExcludeFullyPaid starts null.
    /// </summary>
    public class viewQuickBooksUnpaidInvoiceSearchDTO : IDataTransmissionObject
    {
        public viewQuickBooksUnpaidInvoiceSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public long CustomerCode { get; set; }
        public bool? ExcludeFullyPaid { get; set; }
    }

    /// <summary>
    /// CompanyCode only, with no constructor.
    /// </summary>
    public class viewRMADocsLiteSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }

    /// <summary>
    /// No constructor; both dates start null.
    /// </summary>
    public class viewReceivingCostsByDaySearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public class viewReceivingFullDetailSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// The receiving id is required. CompanyCode stays 0 and both dates stay null.
        /// </summary>
        public viewReceivingFullDetailSearchDTO(long receivingId)
        {
            ReceivingId = receivingId;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public long ReceivingId { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public class viewSerialNumberAuditSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// Only the company code is set; ActionType_list, SerialNumber, SkuExtended and the time
        /// range start null, and the ids start at 0.
        /// </summary>
        public viewSerialNumberAuditSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public DateTime? ActionTimeStamp_end { get; set; }
        public DateTime? ActionTimeStamp_start { get; set; }
        public List<string> ActionType_list { get; set; }
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public long ProductId { get; set; }
        public string SerialNumber { get; set; }
        public string SkuExtended { get; set; }
    }

    /// <summary>
    /// Same members as SerialNumberSearchDTO.
    /// </summary>
    public class viewSerialNumbersLiteSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public long InvGroupId { get; set; }
        public bool? IsDefective { get; set; }
        public bool? IsLostItem { get; set; }
        public bool? IsSold { get; set; }
    }

    public class viewStoreTransactionAmountsSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// TransactionStatus is one string here, while other classes use a list of statuses.
        /// </summary>
        public viewStoreTransactionAmountsSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public string TransactionStatus { get; set; }
    }

    /// <summary>
    /// StoreNames starts null and holds store names as strings rather than ids.
    /// </summary>
    public class viewSuggestedOrderSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
        public bool? ExcludeInactive { get; set; }
        public List<string> StoreNames { get; set; }
    }

    public class viewTransactionFullDetailSearchDTO : IDataTransmissionObject
    {
        /// <summary>
        /// There are two separate date ranges, Start/End and FilterDate_start/FilterDate_end, and
        /// all four start null. WorkstationId is nullable while InvGroupId is not and starts at 0.
        /// </summary>
        public viewTransactionFullDetailSearchDTO(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public long CompanyCode { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FilterDate_end { get; set; }
        public DateTime? FilterDate_start { get; set; }
        public long InvGroupId { get; set; }
        public DateTime? StartDate { get; set; }
        public List<string> TransactionStatuses { get; set; }
        public List<long> TransactionTypeIds { get; set; }
        public long? WorkstationId { get; set; }
    }

    /// <summary>
    /// InvGroupId only, 0 until set.
    /// </summary>
    public class viewUomSubItemQtySearchDTO : IDataTransmissionObject
    {
        public long InvGroupId { get; set; }
    }

    /// <summary>
    /// No members; only the type is passed.
    /// </summary>
    public class viewVendorLookupSearchDTO : IDataTransmissionObject
    {

    }

    /// <summary>
    /// CompanyCode only, with no constructor.
    /// </summary>
    public class viewWorkstationNameSearchDTO : IDataTransmissionObject
    {
        public long CompanyCode { get; set; }
    }
}
