// Generated entity columns of viewStoreQtyAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreQtyAuditDataRow : Entity
    {
        protected viewStoreQtyAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "InvGroupName", typeof(string));
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "InvStoreQtyId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Color", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Size2", typeof(string));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "CreateDate", typeof(DateTime?));
        public static readonly EntityColumn DocTypeEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "DocType", typeof(string));
        public static readonly EntityColumn IncrementEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Increment", typeof(bool));
        public static readonly EntityColumn QuantityTypeEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "QuantityType", typeof(string));
        public static readonly EntityColumn DisplayInitQtyEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "DisplayInitQty", typeof(decimal));
        public static readonly EntityColumn DisplayQtyChangedEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "DisplayQtyChanged", typeof(decimal));
        public static readonly EntityColumn DisplayResultingQtyEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "DisplayResultingQty", typeof(decimal));
        public static readonly EntityColumn TransactionNumEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "TransactionNum", typeof(string));
        public static readonly EntityColumn PurchaseOrderNumEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "PurchaseOrderNum", typeof(string));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "ReceivingNum", typeof(string));
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "TransferNum", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "UserName", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "WorkstationName", typeof(string));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "VendorName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string InvGroupName { get => GetColumnValue<string>(InvGroupNameEntityColumn); set => SetColumnValue(InvGroupNameEntityColumn, value); }
        public virtual long InvStoreQtyId { get => GetColumnValue<long>(InvStoreQtyIdEntityColumn); set => SetColumnValue(InvStoreQtyIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual DateTime? CreateDate { get => GetColumnValue<DateTime?>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string DocType { get => GetColumnValue<string>(DocTypeEntityColumn); set => SetColumnValue(DocTypeEntityColumn, value); }
        public virtual bool Increment { get => GetColumnValue<bool>(IncrementEntityColumn); set => SetColumnValue(IncrementEntityColumn, value); }
        public virtual string QuantityType { get => GetColumnValue<string>(QuantityTypeEntityColumn); set => SetColumnValue(QuantityTypeEntityColumn, value); }
        public virtual decimal DisplayInitQty { get => GetColumnValue<decimal>(DisplayInitQtyEntityColumn); set => SetColumnValue(DisplayInitQtyEntityColumn, value); }
        public virtual decimal DisplayQtyChanged { get => GetColumnValue<decimal>(DisplayQtyChangedEntityColumn); set => SetColumnValue(DisplayQtyChangedEntityColumn, value); }
        public virtual decimal DisplayResultingQty { get => GetColumnValue<decimal>(DisplayResultingQtyEntityColumn); set => SetColumnValue(DisplayResultingQtyEntityColumn, value); }
        public virtual string TransactionNum { get => GetColumnValue<string>(TransactionNumEntityColumn); set => SetColumnValue(TransactionNumEntityColumn, value); }
        public virtual string PurchaseOrderNum { get => GetColumnValue<string>(PurchaseOrderNumEntityColumn); set => SetColumnValue(PurchaseOrderNumEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual string TransferNum { get => GetColumnValue<string>(TransferNumEntityColumn); set => SetColumnValue(TransferNumEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
    }

    public partial class viewStoreQtyAudit : viewStoreQtyAuditDataRow
    {
        public viewStoreQtyAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
