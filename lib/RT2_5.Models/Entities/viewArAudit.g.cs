// Generated entity columns of viewArAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewArAuditDataRow : Entity
    {
        protected viewArAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewArAudit), "Id", typeof(long), true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewArAudit), "CustomerCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewArAudit), "TransactionId", typeof(long?));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewArAudit), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn ChargeAmountEntityColumn = new EntityColumn(typeof(viewArAudit), "ChargeAmount", typeof(decimal));
        public static readonly EntityColumn PaymentAmountEntityColumn = new EntityColumn(typeof(viewArAudit), "PaymentAmount", typeof(decimal));
        public static readonly EntityColumn InitialBalanceEntityColumn = new EntityColumn(typeof(viewArAudit), "InitialBalance", typeof(decimal));
        public static readonly EntityColumn ResultingBalanceEntityColumn = new EntityColumn(typeof(viewArAudit), "ResultingBalance", typeof(decimal));
        public static readonly EntityColumn LocalTimeStampEntityColumn = new EntityColumn(typeof(viewArAudit), "LocalTimeStamp", typeof(DateTime));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewArAudit), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual decimal ChargeAmount { get => GetColumnValue<decimal>(ChargeAmountEntityColumn); set => SetColumnValue(ChargeAmountEntityColumn, value); }
        public virtual decimal PaymentAmount { get => GetColumnValue<decimal>(PaymentAmountEntityColumn); set => SetColumnValue(PaymentAmountEntityColumn, value); }
        public virtual decimal InitialBalance { get => GetColumnValue<decimal>(InitialBalanceEntityColumn); set => SetColumnValue(InitialBalanceEntityColumn, value); }
        public virtual decimal ResultingBalance { get => GetColumnValue<decimal>(ResultingBalanceEntityColumn); set => SetColumnValue(ResultingBalanceEntityColumn, value); }
        public virtual DateTime LocalTimeStamp { get => GetColumnValue<DateTime>(LocalTimeStampEntityColumn); set => SetColumnValue(LocalTimeStampEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class viewArAudit : viewArAuditDataRow
    {
        public viewArAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
