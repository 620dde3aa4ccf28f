// Generated entity columns of InvStoreQtyAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvStoreQtyAuditDataRow : Entity
    {
        protected InvStoreQtyAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn UOMInitialQtyEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "UOMInitialQty", typeof(decimal));
        public static readonly EntityColumn UOMQtyChangedEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "UOMQtyChanged", typeof(decimal));
        public static readonly EntityColumn UOMResultingQTYEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "UOMResultingQTY", typeof(decimal));
        public static readonly EntityColumn QtyTypeIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "QtyTypeId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "InvStoreQtyId", typeof(long));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "AverageCost", typeof(decimal));
        public static readonly EntityColumn QuantityChangedEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "QuantityChanged", typeof(int));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "POId", typeof(long?));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "SkuExtended", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "Quantity", typeof(decimal));
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ReceivingId", typeof(long?));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "TransactionId", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn QuantityTypeEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "QuantityType", typeof(string));
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "TransferId", typeof(long?));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ProductVendorId", typeof(long?));
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "WorkOrderId", typeof(long?));
        public static readonly EntityColumn InitialQtyEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "InitialQty", typeof(int));
        public static readonly EntityColumn ResultingQtyEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ResultingQty", typeof(int));
        public static readonly EntityColumn IncrementEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "Increment", typeof(bool));
        public static readonly EntityColumn ByPalletOnlyEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ByPalletOnly", typeof(bool));
        public static readonly EntityColumn ChargeAmountEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ChargeAmount", typeof(decimal));
        public static readonly EntityColumn PaymentAmountEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "PaymentAmount", typeof(decimal));
        public static readonly EntityColumn InitialBalanceEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "InitialBalance", typeof(decimal));
        public static readonly EntityColumn ResultingBalanceEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ResultingBalance", typeof(decimal));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "WorkstationId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ProductId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "CreatedBy", typeof(long));
        public static readonly EntityColumn ReasonIdEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "ReasonId", typeof(long));
        public static readonly EntityColumn DocTypeEntityColumn = new EntityColumn(typeof(InvStoreQtyAudit), "DocType", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal UOMInitialQty { get => GetColumnValue<decimal>(UOMInitialQtyEntityColumn); set => SetColumnValue(UOMInitialQtyEntityColumn, value); }
        public virtual decimal UOMQtyChanged { get => GetColumnValue<decimal>(UOMQtyChangedEntityColumn); set => SetColumnValue(UOMQtyChangedEntityColumn, value); }
        public virtual decimal UOMResultingQTY { get => GetColumnValue<decimal>(UOMResultingQTYEntityColumn); set => SetColumnValue(UOMResultingQTYEntityColumn, value); }
        public virtual long QtyTypeId { get => GetColumnValue<long>(QtyTypeIdEntityColumn); set => SetColumnValue(QtyTypeIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvStoreQtyId { get => GetColumnValue<long>(InvStoreQtyIdEntityColumn); set => SetColumnValue(InvStoreQtyIdEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual int QuantityChanged { get => GetColumnValue<int>(QuantityChangedEntityColumn); set => SetColumnValue(QuantityChangedEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual long? POId { get => GetColumnValue<long?>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual long? ReceivingId { get => GetColumnValue<long?>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string QuantityType { get => GetColumnValue<string>(QuantityTypeEntityColumn); set => SetColumnValue(QuantityTypeEntityColumn, value); }
        public virtual long? TransferId { get => GetColumnValue<long?>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
        public virtual long? ProductVendorId { get => GetColumnValue<long?>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual long? WorkOrderId { get => GetColumnValue<long?>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
        public virtual int InitialQty { get => GetColumnValue<int>(InitialQtyEntityColumn); set => SetColumnValue(InitialQtyEntityColumn, value); }
        public virtual int ResultingQty { get => GetColumnValue<int>(ResultingQtyEntityColumn); set => SetColumnValue(ResultingQtyEntityColumn, value); }
        public virtual bool Increment { get => GetColumnValue<bool>(IncrementEntityColumn); set => SetColumnValue(IncrementEntityColumn, value); }
        public virtual bool ByPalletOnly { get => GetColumnValue<bool>(ByPalletOnlyEntityColumn); set => SetColumnValue(ByPalletOnlyEntityColumn, value); }
        public virtual decimal ChargeAmount { get => GetColumnValue<decimal>(ChargeAmountEntityColumn); set => SetColumnValue(ChargeAmountEntityColumn, value); }
        public virtual decimal PaymentAmount { get => GetColumnValue<decimal>(PaymentAmountEntityColumn); set => SetColumnValue(PaymentAmountEntityColumn, value); }
        public virtual decimal InitialBalance { get => GetColumnValue<decimal>(InitialBalanceEntityColumn); set => SetColumnValue(InitialBalanceEntityColumn, value); }
        public virtual decimal ResultingBalance { get => GetColumnValue<decimal>(ResultingBalanceEntityColumn); set => SetColumnValue(ResultingBalanceEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long ReasonId { get => GetColumnValue<long>(ReasonIdEntityColumn); set => SetColumnValue(ReasonIdEntityColumn, value); }
        public virtual string DocType { get => GetColumnValue<string>(DocTypeEntityColumn); set => SetColumnValue(DocTypeEntityColumn, value); }
        public InvStoreQty InvStoreQty { get => GetParent<InvStoreQty>(EntityRelations.InvStoreQty_InvStoreQtyAudit); set => SetColumnValue(InvStoreQtyIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class InvStoreQtyAudit : InvStoreQtyAuditDataRow
    {
        public InvStoreQtyAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
