// Generated entity columns of viewPurchaseOrdersFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPurchaseOrdersFullDetailDataRow : Entity
    {
        protected viewPurchaseOrdersFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn POOrderStatusEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POOrderStatus", typeof(string));
        public static readonly EntityColumn PODestInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODestInvGroupId", typeof(long));
        public static readonly EntityColumn POCreatingInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POCreatingInvGroupId", typeof(long));
        public static readonly EntityColumn POBillToInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POBillToInvGroupId", typeof(long));
        public static readonly EntityColumn POCreatingWorkstationIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POCreatingWorkstationId", typeof(long));
        public static readonly EntityColumn PODIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODId", typeof(long));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn PODQtyReceiviedEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODQtyReceivied", typeof(int));
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PONumber", typeof(string));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POId", typeof(long));
        public static readonly EntityColumn PODProductVendorIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODProductVendorId", typeof(long));
        public static readonly EntityColumn PODProductIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODProductId", typeof(long));
        public static readonly EntityColumn ProductSkuEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSku", typeof(string));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductDescription", typeof(string));
        public static readonly EntityColumn ProductSize1EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSize1", typeof(string));
        public static readonly EntityColumn ProductSize2EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSize2", typeof(string));
        public static readonly EntityColumn ProductColorEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductColor", typeof(string));
        public static readonly EntityColumn PODQuantityEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODQuantity", typeof(decimal));
        public static readonly EntityColumn PODCostEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODCost", typeof(decimal));
        public static readonly EntityColumn PODNotes1EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODNotes1", typeof(string));
        public static readonly EntityColumn PODNotes2EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODNotes2", typeof(string));
        public static readonly EntityColumn PODIsUOMEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODIsUOM", typeof(bool));
        public static readonly EntityColumn ReferenceNumberEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ReferenceNumber", typeof(string));
        public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "OrderDate", typeof(DateTime?));
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Vendor", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "VendorItemNum", typeof(string));
        public static readonly EntityColumn DestinationInvGroupNameEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "DestinationInvGroupName", typeof(string));
        public static readonly EntityColumn ProductCatalogPriceEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductCatalogPrice", typeof(decimal));
        public static readonly EntityColumn TermsEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Terms", typeof(string));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Comment", typeof(string));
        public static readonly EntityColumn ShipByDateEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ShipByDate", typeof(DateTime?));
        public static readonly EntityColumn CancelAfterDateEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "CancelAfterDate", typeof(DateTime?));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Brand", typeof(string));
        public static readonly EntityColumn ConfirmationNumberEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ConfirmationNumber", typeof(string));
        public static readonly EntityColumn POCreateDateEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POCreateDate", typeof(DateTime?));
        public static readonly EntityColumn POModifyDateEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POModifyDate", typeof(DateTime?));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "InternalNotes", typeof(string));
        public static readonly EntityColumn IsAutoGeneratedEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "IsAutoGenerated", typeof(bool));
        public static readonly EntityColumn OrderTotalEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "OrderTotal", typeof(decimal?));
        public static readonly EntityColumn ShippedOnEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ShippedOn", typeof(DateTime?));
        public static readonly EntityColumn ShipToWarehouseEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ShipToWarehouse", typeof(bool));
        public static readonly EntityColumn OrderTypeEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "OrderType", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "WorkstationName", typeof(string));
        public static readonly EntityColumn ProductDescription2EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductDescription2", typeof(string));
        public static readonly EntityColumn ProductDescription3EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductDescription3", typeof(string));
        public static readonly EntityColumn ProductDescription4EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductDescription4", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "UDF6", typeof(string));
        public static readonly EntityColumn ProductMfgPartNumEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductMfgPartNum", typeof(string));
        public static readonly EntityColumn ProductDepartmentEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductDepartment", typeof(string));
        public static readonly EntityColumn ProductCategoryEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductCategory", typeof(string));
        public static readonly EntityColumn ProductSubCategoryEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSubCategory", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string POOrderStatus { get => GetColumnValue<string>(POOrderStatusEntityColumn); set => SetColumnValue(POOrderStatusEntityColumn, value); }
        public virtual long PODestInvGroupId { get => GetColumnValue<long>(PODestInvGroupIdEntityColumn); set => SetColumnValue(PODestInvGroupIdEntityColumn, value); }
        public virtual long POCreatingInvGroupId { get => GetColumnValue<long>(POCreatingInvGroupIdEntityColumn); set => SetColumnValue(POCreatingInvGroupIdEntityColumn, value); }
        public virtual long POBillToInvGroupId { get => GetColumnValue<long>(POBillToInvGroupIdEntityColumn); set => SetColumnValue(POBillToInvGroupIdEntityColumn, value); }
        public virtual long POCreatingWorkstationId { get => GetColumnValue<long>(POCreatingWorkstationIdEntityColumn); set => SetColumnValue(POCreatingWorkstationIdEntityColumn, value); }
        public virtual long PODId { get => GetColumnValue<long>(PODIdEntityColumn); set => SetColumnValue(PODIdEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual int PODQtyReceivied { get => GetColumnValue<int>(PODQtyReceiviedEntityColumn); set => SetColumnValue(PODQtyReceiviedEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual long PODProductVendorId { get => GetColumnValue<long>(PODProductVendorIdEntityColumn); set => SetColumnValue(PODProductVendorIdEntityColumn, value); }
        public virtual long PODProductId { get => GetColumnValue<long>(PODProductIdEntityColumn); set => SetColumnValue(PODProductIdEntityColumn, value); }
        public virtual string ProductSku { get => GetColumnValue<string>(ProductSkuEntityColumn); set => SetColumnValue(ProductSkuEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual string ProductSize1 { get => GetColumnValue<string>(ProductSize1EntityColumn); set => SetColumnValue(ProductSize1EntityColumn, value); }
        public virtual string ProductSize2 { get => GetColumnValue<string>(ProductSize2EntityColumn); set => SetColumnValue(ProductSize2EntityColumn, value); }
        public virtual string ProductColor { get => GetColumnValue<string>(ProductColorEntityColumn); set => SetColumnValue(ProductColorEntityColumn, value); }
        public virtual decimal PODQuantity { get => GetColumnValue<decimal>(PODQuantityEntityColumn); set => SetColumnValue(PODQuantityEntityColumn, value); }
        public virtual decimal PODCost { get => GetColumnValue<decimal>(PODCostEntityColumn); set => SetColumnValue(PODCostEntityColumn, value); }
        public virtual string PODNotes1 { get => GetColumnValue<string>(PODNotes1EntityColumn); set => SetColumnValue(PODNotes1EntityColumn, value); }
        public virtual string PODNotes2 { get => GetColumnValue<string>(PODNotes2EntityColumn); set => SetColumnValue(PODNotes2EntityColumn, value); }
        public virtual bool PODIsUOM { get => GetColumnValue<bool>(PODIsUOMEntityColumn); set => SetColumnValue(PODIsUOMEntityColumn, value); }
        public virtual string ReferenceNumber { get => GetColumnValue<string>(ReferenceNumberEntityColumn); set => SetColumnValue(ReferenceNumberEntityColumn, value); }
        public virtual DateTime? OrderDate { get => GetColumnValue<DateTime?>(OrderDateEntityColumn); set => SetColumnValue(OrderDateEntityColumn, value); }
        public virtual string Vendor { get => GetColumnValue<string>(VendorEntityColumn); set => SetColumnValue(VendorEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual string DestinationInvGroupName { get => GetColumnValue<string>(DestinationInvGroupNameEntityColumn); set => SetColumnValue(DestinationInvGroupNameEntityColumn, value); }
        public virtual decimal ProductCatalogPrice { get => GetColumnValue<decimal>(ProductCatalogPriceEntityColumn); set => SetColumnValue(ProductCatalogPriceEntityColumn, value); }
        public virtual string Terms { get => GetColumnValue<string>(TermsEntityColumn); set => SetColumnValue(TermsEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
        public virtual DateTime? ShipByDate { get => GetColumnValue<DateTime?>(ShipByDateEntityColumn); set => SetColumnValue(ShipByDateEntityColumn, value); }
        public virtual DateTime? CancelAfterDate { get => GetColumnValue<DateTime?>(CancelAfterDateEntityColumn); set => SetColumnValue(CancelAfterDateEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual string ConfirmationNumber { get => GetColumnValue<string>(ConfirmationNumberEntityColumn); set => SetColumnValue(ConfirmationNumberEntityColumn, value); }
        public virtual DateTime? POCreateDate { get => GetColumnValue<DateTime?>(POCreateDateEntityColumn); set => SetColumnValue(POCreateDateEntityColumn, value); }
        public virtual DateTime? POModifyDate { get => GetColumnValue<DateTime?>(POModifyDateEntityColumn); set => SetColumnValue(POModifyDateEntityColumn, value); }
        public virtual string InternalNotes { get => GetColumnValue<string>(InternalNotesEntityColumn); set => SetColumnValue(InternalNotesEntityColumn, value); }
        public virtual bool IsAutoGenerated { get => GetColumnValue<bool>(IsAutoGeneratedEntityColumn); set => SetColumnValue(IsAutoGeneratedEntityColumn, value); }
        public virtual decimal? OrderTotal { get => GetColumnValue<decimal?>(OrderTotalEntityColumn); set => SetColumnValue(OrderTotalEntityColumn, value); }
        public virtual DateTime? ShippedOn { get => GetColumnValue<DateTime?>(ShippedOnEntityColumn); set => SetColumnValue(ShippedOnEntityColumn, value); }
        public virtual bool ShipToWarehouse { get => GetColumnValue<bool>(ShipToWarehouseEntityColumn); set => SetColumnValue(ShipToWarehouseEntityColumn, value); }
        public virtual string OrderType { get => GetColumnValue<string>(OrderTypeEntityColumn); set => SetColumnValue(OrderTypeEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string ProductDescription2 { get => GetColumnValue<string>(ProductDescription2EntityColumn); set => SetColumnValue(ProductDescription2EntityColumn, value); }
        public virtual string ProductDescription3 { get => GetColumnValue<string>(ProductDescription3EntityColumn); set => SetColumnValue(ProductDescription3EntityColumn, value); }
        public virtual string ProductDescription4 { get => GetColumnValue<string>(ProductDescription4EntityColumn); set => SetColumnValue(ProductDescription4EntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string ProductMfgPartNum { get => GetColumnValue<string>(ProductMfgPartNumEntityColumn); set => SetColumnValue(ProductMfgPartNumEntityColumn, value); }
        public virtual string ProductDepartment { get => GetColumnValue<string>(ProductDepartmentEntityColumn); set => SetColumnValue(ProductDepartmentEntityColumn, value); }
        public virtual string ProductCategory { get => GetColumnValue<string>(ProductCategoryEntityColumn); set => SetColumnValue(ProductCategoryEntityColumn, value); }
        public virtual string ProductSubCategory { get => GetColumnValue<string>(ProductSubCategoryEntityColumn); set => SetColumnValue(ProductSubCategoryEntityColumn, value); }
    }

    public partial class viewPurchaseOrdersFullDetail : viewPurchaseOrdersFullDetailDataRow
    {
        public viewPurchaseOrdersFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
