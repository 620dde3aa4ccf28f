// Generated entity columns of SmsTextAudit (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SmsTextAuditDataRow : Entity
    {
        protected SmsTextAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SmsTextAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SmsTextAudit), "EmployeeId", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(SmsTextAudit), "CustomerCode", typeof(string));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(SmsTextAudit), "WorkstationId", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(SmsTextAudit), "TransactionId", typeof(long));
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(SmsTextAudit), "WorkOrderId", typeof(long));
        public static readonly EntityColumn TextBodyEntityColumn = new EntityColumn(typeof(SmsTextAudit), "TextBody", typeof(string));
        public static readonly EntityColumn ToPhoneEntityColumn = new EntityColumn(typeof(SmsTextAudit), "ToPhone", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SmsTextAudit), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long WorkOrderId { get => GetColumnValue<long>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
        public virtual string TextBody { get => GetColumnValue<string>(TextBodyEntityColumn); set => SetColumnValue(TextBodyEntityColumn, value); }
        public virtual string ToPhone { get => GetColumnValue<string>(ToPhoneEntityColumn); set => SetColumnValue(ToPhoneEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class SmsTextAudit : SmsTextAuditDataRow
    {
        public SmsTextAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SmsTextAudit Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SmsTextAudit>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
