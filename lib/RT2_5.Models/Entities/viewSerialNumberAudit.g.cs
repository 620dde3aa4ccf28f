// Generated entity columns of viewSerialNumberAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSerialNumberAuditDataRow : Entity
    {
        protected viewSerialNumberAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "StoreName", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "SkuExtended", typeof(string));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "ProductDescription", typeof(string));
        public static readonly EntityColumn SerialNumberEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "SerialNumber", typeof(string));
        public static readonly EntityColumn ActionTypeEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "ActionType", typeof(string));
        public static readonly EntityColumn ActionTimeStampEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "ActionTimeStamp", typeof(DateTime));
        public static readonly EntityColumn MemoEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "Memo", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "UserName", typeof(string));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "ReceivingNum", typeof(string));
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "TransferNum", typeof(string));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "TransactionNumber", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerId", typeof(string));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerLastName", typeof(string));
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerEmail", typeof(string));
        public static readonly EntityColumn CustomerPhoneEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerPhone", typeof(string));
        public static readonly EntityColumn CustomerMobileEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "CustomerMobile", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual string SerialNumber { get => GetColumnValue<string>(SerialNumberEntityColumn); set => SetColumnValue(SerialNumberEntityColumn, value); }
        public virtual string ActionType { get => GetColumnValue<string>(ActionTypeEntityColumn); set => SetColumnValue(ActionTypeEntityColumn, value); }
        public virtual DateTime ActionTimeStamp { get => GetColumnValue<DateTime>(ActionTimeStampEntityColumn); set => SetColumnValue(ActionTimeStampEntityColumn, value); }
        public virtual string Memo { get => GetColumnValue<string>(MemoEntityColumn); set => SetColumnValue(MemoEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual string TransferNum { get => GetColumnValue<string>(TransferNumEntityColumn); set => SetColumnValue(TransferNumEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual string CustomerPhone { get => GetColumnValue<string>(CustomerPhoneEntityColumn); set => SetColumnValue(CustomerPhoneEntityColumn, value); }
        public virtual string CustomerMobile { get => GetColumnValue<string>(CustomerMobileEntityColumn); set => SetColumnValue(CustomerMobileEntityColumn, value); }
    }

    public partial class viewSerialNumberAudit : viewSerialNumberAuditDataRow
    {
        public viewSerialNumberAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
