// Generated entity columns of ReceivingDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ReceivingDetailDataRow : Entity
    {
        protected ReceivingDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Description", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Notes", typeof(string));
        public static readonly EntityColumn FreightSpreadAmountEntityColumn = new EntityColumn(typeof(ReceivingDetail), "FreightSpreadAmount", typeof(decimal));
        public static readonly EntityColumn DiscountSpreadAmountEntityColumn = new EntityColumn(typeof(ReceivingDetail), "DiscountSpreadAmount", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Cost", typeof(decimal));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ProductVendorId", typeof(long));
        public static readonly EntityColumn UOMQuantityEntityColumn = new EntityColumn(typeof(ReceivingDetail), "UOMQuantity", typeof(decimal));
        public static readonly EntityColumn UOMPreviousOnHandEntityColumn = new EntityColumn(typeof(ReceivingDetail), "UOMPreviousOnHand", typeof(decimal));
        public static readonly EntityColumn PreviousOnHandEntityColumn = new EntityColumn(typeof(ReceivingDetail), "PreviousOnHand", typeof(int));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Quantity", typeof(int));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn IsVariablePriceEntityColumn = new EntityColumn(typeof(ReceivingDetail), "IsVariablePrice", typeof(bool));
        public static readonly EntityColumn CalculatedPriceEntityColumn = new EntityColumn(typeof(ReceivingDetail), "CalculatedPrice", typeof(decimal));
        public static readonly EntityColumn OrigCalculatedPriceEntityColumn = new EntityColumn(typeof(ReceivingDetail), "OrigCalculatedPrice", typeof(decimal));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ProductId", typeof(long));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "VendorItemNum", typeof(string));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "MfgPartNum", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn FreightSpreadPercentEntityColumn = new EntityColumn(typeof(ReceivingDetail), "FreightSpreadPercent", typeof(decimal));
        public static readonly EntityColumn DiscountSpreadPercentEntityColumn = new EntityColumn(typeof(ReceivingDetail), "DiscountSpreadPercent", typeof(decimal));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Comment", typeof(string));
        public static readonly EntityColumn PurchaseOrderDetailIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "PurchaseOrderDetailId", typeof(long));
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ReceivingId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceivingDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "WorkstationId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual decimal FreightSpreadAmount { get => GetColumnValue<decimal>(FreightSpreadAmountEntityColumn); set => SetColumnValue(FreightSpreadAmountEntityColumn, value); }
        public virtual decimal DiscountSpreadAmount { get => GetColumnValue<decimal>(DiscountSpreadAmountEntityColumn); set => SetColumnValue(DiscountSpreadAmountEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual decimal UOMQuantity { get => GetColumnValue<decimal>(UOMQuantityEntityColumn); set => SetColumnValue(UOMQuantityEntityColumn, value); }
        public virtual decimal UOMPreviousOnHand { get => GetColumnValue<decimal>(UOMPreviousOnHandEntityColumn); set => SetColumnValue(UOMPreviousOnHandEntityColumn, value); }
        public virtual int PreviousOnHand { get => GetColumnValue<int>(PreviousOnHandEntityColumn); set => SetColumnValue(PreviousOnHandEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual bool IsVariablePrice { get => GetColumnValue<bool>(IsVariablePriceEntityColumn); set => SetColumnValue(IsVariablePriceEntityColumn, value); }
        public virtual decimal CalculatedPrice { get => GetColumnValue<decimal>(CalculatedPriceEntityColumn); set => SetColumnValue(CalculatedPriceEntityColumn, value); }
        public virtual decimal OrigCalculatedPrice { get => GetColumnValue<decimal>(OrigCalculatedPriceEntityColumn); set => SetColumnValue(OrigCalculatedPriceEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual decimal FreightSpreadPercent { get => GetColumnValue<decimal>(FreightSpreadPercentEntityColumn); set => SetColumnValue(FreightSpreadPercentEntityColumn, value); }
        public virtual decimal DiscountSpreadPercent { get => GetColumnValue<decimal>(DiscountSpreadPercentEntityColumn); set => SetColumnValue(DiscountSpreadPercentEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
        public virtual long PurchaseOrderDetailId { get => GetColumnValue<long>(PurchaseOrderDetailIdEntityColumn); set => SetColumnValue(PurchaseOrderDetailIdEntityColumn, value); }
        public virtual long ReceivingId { get => GetColumnValue<long>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public ProductVendor ProductVendor { get => GetParent<ProductVendor>(EntityRelations.ProductVendor_ReceivingDetail); set => SetColumnValue(ProductVendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public PurchaseOrderDetail PurchaseOrderDetail { get => GetParent<PurchaseOrderDetail>(EntityRelations.PurchaseOrderDetail_ReceivingDetail); set => SetColumnValue(PurchaseOrderDetailIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class ReceivingDetail : ReceivingDetailDataRow
    {
        public ReceivingDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ReceivingDetail Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long receivingId, long productVendorId, decimal quantity, decimal uomQuantity, decimal cost, string notes, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ReceivingDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; e.ReceivingId = receivingId; e.ProductVendorId = productVendorId; e.Quantity = (int)quantity; e.UOMQuantity = uomQuantity; e.Cost = cost; e.Notes = notes; });
        }
        public static ReceivingDetail Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long receivingId, decimal quantity, long productVendorId, PurchaseOrderDetail purchaseOrderDetail, string notes, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ReceivingDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; e.ReceivingId = receivingId; e.Quantity = (int)quantity; e.ProductVendorId = productVendorId; e.PurchaseOrderDetailId = purchaseOrderDetail.Id; e.Notes = notes; });
        }
    }
}
