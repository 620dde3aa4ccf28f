// Generated entity columns of ArAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ArAuditDataRow : Entity
    {
        protected ArAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ArAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn ResultingBalanceEntityColumn = new EntityColumn(typeof(ArAudit), "ResultingBalance", typeof(decimal));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ArAudit), "CustomerCode", typeof(long));
        public static readonly EntityColumn LocalTimeStampEntityColumn = new EntityColumn(typeof(ArAudit), "LocalTimeStamp", typeof(DateTime));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ArAudit), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn ChargeAmountEntityColumn = new EntityColumn(typeof(ArAudit), "ChargeAmount", typeof(decimal));
        public static readonly EntityColumn InitialBalanceEntityColumn = new EntityColumn(typeof(ArAudit), "InitialBalance", typeof(decimal));
        public static readonly EntityColumn PaymentAmountEntityColumn = new EntityColumn(typeof(ArAudit), "PaymentAmount", typeof(decimal));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(ArAudit), "TransactionId", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ArAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(ArAudit), "WorkstationId", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ArAudit), "EmployeeId", typeof(long));
        public static readonly EntityColumn ArNonTransTypeEntityColumn = new EntityColumn(typeof(ArAudit), "ArNonTransType", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal ResultingBalance { get => GetColumnValue<decimal>(ResultingBalanceEntityColumn); set => SetColumnValue(ResultingBalanceEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual DateTime LocalTimeStamp { get => GetColumnValue<DateTime>(LocalTimeStampEntityColumn); set => SetColumnValue(LocalTimeStampEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual decimal ChargeAmount { get => GetColumnValue<decimal>(ChargeAmountEntityColumn); set => SetColumnValue(ChargeAmountEntityColumn, value); }
        public virtual decimal InitialBalance { get => GetColumnValue<decimal>(InitialBalanceEntityColumn); set => SetColumnValue(InitialBalanceEntityColumn, value); }
        public virtual decimal PaymentAmount { get => GetColumnValue<decimal>(PaymentAmountEntityColumn); set => SetColumnValue(PaymentAmountEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual int ArNonTransType { get => GetColumnValue<int>(ArNonTransTypeEntityColumn); set => SetColumnValue(ArNonTransTypeEntityColumn, value); }
    }

    public partial class ArAudit : ArAuditDataRow
    {
        public ArAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
