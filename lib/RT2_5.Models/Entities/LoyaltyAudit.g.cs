// Generated entity columns of LoyaltyAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public abstract partial class LoyaltyAuditDataRow : Entity
    {
        protected LoyaltyAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "CustomerCode", typeof(long));
        public static readonly EntityColumn AuditTypeEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "AuditType", typeof(string));
        public static readonly EntityColumn PointsBeforeEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "PointsBefore", typeof(decimal));
        public static readonly EntityColumn PointsChangedEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "PointsChanged", typeof(decimal));
        public static readonly EntityColumn PointsAfterEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "PointsAfter", typeof(decimal));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "EmployeeId", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(LoyaltyAudit), "TransactionId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string AuditType { get => GetColumnValue<string>(AuditTypeEntityColumn); set => SetColumnValue(AuditTypeEntityColumn, value); }
        public virtual decimal PointsBefore { get => GetColumnValue<decimal>(PointsBeforeEntityColumn); set => SetColumnValue(PointsBeforeEntityColumn, value); }
        public virtual decimal PointsChanged { get => GetColumnValue<decimal>(PointsChangedEntityColumn); set => SetColumnValue(PointsChangedEntityColumn, value); }
        public virtual decimal PointsAfter { get => GetColumnValue<decimal>(PointsAfterEntityColumn); set => SetColumnValue(PointsAfterEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class LoyaltyAudit : LoyaltyAuditDataRow
    {
        public LoyaltyAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }

        public static LoyaltyAudit Create(PersistenceManager manager, LoyaltyAuditParams p)
        {
            return EntityFactory.Add<LoyaltyAudit>(manager, null, null, e =>
            {
                e.CustomerCode = p.CustomerCode; e.AuditType = p.AuditType; e.EmployeeId = p.EmployeeId; e.TransactionId = p.TransactionId;
                e.PointsBefore = p.PointsBefore; e.PointsChanged = p.PointsChanged; e.PointsAfter = p.PointsAfter;
            });
        }
    }
}
