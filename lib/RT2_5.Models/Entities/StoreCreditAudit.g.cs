// Generated entity columns of StoreCreditAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class StoreCreditAuditDataRow : Entity
    {
        protected StoreCreditAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn OldValueEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "OldValue", typeof(decimal));
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "Amount", typeof(decimal));
        public static readonly EntityColumn IncrementEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "Increment", typeof(bool));
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "TimeStamp", typeof(DateTime));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "CreatedBy", typeof(long));
        public static readonly EntityColumn ChangeTypeEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "ChangeType", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "CustomerId", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "CustomerCode", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(StoreCreditAudit), "WorkstationId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal OldValue { get => GetColumnValue<decimal>(OldValueEntityColumn); set => SetColumnValue(OldValueEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
        public virtual bool Increment { get => GetColumnValue<bool>(IncrementEntityColumn); set => SetColumnValue(IncrementEntityColumn, value); }
        public virtual DateTime TimeStamp { get => GetColumnValue<DateTime>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string ChangeType { get => GetColumnValue<string>(ChangeTypeEntityColumn); set => SetColumnValue(ChangeTypeEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
    }

    public partial class StoreCreditAudit : StoreCreditAuditDataRow
    {
        public StoreCreditAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static StoreCreditAudit Create(PersistenceManager manager, long companyCode, long customerCode, long invGroupId, long workstationId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<StoreCreditAudit>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.CustomerCode = customerCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; });
        }
    }
}
