// Generated entity columns of SerialNumberAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SerialNumberAuditDataRow : Entity
    {
        protected SerialNumberAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "EmployeeId", typeof(long));
        public static readonly EntityColumn SerialNumberIdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "SerialNumberId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "ProductId", typeof(long));
        public static readonly EntityColumn SerialNumberEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "SerialNumber", typeof(string));
        public static readonly EntityColumn ActionTypeEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "ActionType", typeof(string));
        public static readonly EntityColumn MemoEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "Memo", typeof(string));
        public static readonly EntityColumn ReceivingDetailIdEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "ReceivingDetailId", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SerialNumberAudit), "CreateDate", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual long SerialNumberId { get => GetColumnValue<long>(SerialNumberIdEntityColumn); set => SetColumnValue(SerialNumberIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SerialNumber { get => GetColumnValue<string>(SerialNumberEntityColumn); set => SetColumnValue(SerialNumberEntityColumn, value); }
        public virtual string ActionType { get => GetColumnValue<string>(ActionTypeEntityColumn); set => SetColumnValue(ActionTypeEntityColumn, value); }
        public virtual string Memo { get => GetColumnValue<string>(MemoEntityColumn); set => SetColumnValue(MemoEntityColumn, value); }
        public virtual long? ReceivingDetailId { get => GetColumnValue<long?>(ReceivingDetailIdEntityColumn); set => SetColumnValue(ReceivingDetailIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
    }

    public partial class SerialNumberAudit : SerialNumberAuditDataRow
    {
        public SerialNumberAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SerialNumberAudit Create(PersistenceManager manager, SerialNumber serialNumber, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SerialNumberAudit>(manager, logger, logging, e =>
            {
                e.CompanyCode = companyCode;
                e.SerialNumberId = serialNumber.Id;
                e.SerialNumber = serialNumber.SerialNumber;
                e.ProductId = serialNumber.ProductId;
                e.CreateDate = DateTime.Now;
            });
        }
    }
}
