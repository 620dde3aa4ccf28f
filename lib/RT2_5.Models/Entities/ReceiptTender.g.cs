// Generated entity columns of ReceiptTender (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ReceiptTenderDataRow : Entity
    {
        protected ReceiptTenderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptTender), "Id", typeof(long), true, true);
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "TransactionId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptTender), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "WorkstationId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ReceiptTender), "CreatedBy", typeof(long));
        public static readonly EntityColumn TenderTypeIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderTypeId", typeof(long));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderType", typeof(string));
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptTender), "Amount", typeof(decimal));
        public static readonly EntityColumn TenderTimeStampEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderTimeStamp", typeof(DateTime?));
        public static readonly EntityColumn IsRefundedEntityColumn = new EntityColumn(typeof(ReceiptTender), "IsRefunded", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long TenderTypeId { get => GetColumnValue<long>(TenderTypeIdEntityColumn); set => SetColumnValue(TenderTypeIdEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
        public virtual DateTime? TenderTimeStamp { get => GetColumnValue<DateTime?>(TenderTimeStampEntityColumn); set => SetColumnValue(TenderTimeStampEntityColumn, value); }
        public virtual bool IsRefunded { get => GetColumnValue<bool>(IsRefundedEntityColumn); set => SetColumnValue(IsRefundedEntityColumn, value); }
    }

    public partial class ReceiptTender : ReceiptTenderDataRow
    {
        public ReceiptTender(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ReceiptTender Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long employeeId, long transactionId, long tenderTypeId, string tenderType, decimal amount, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ReceiptTender>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; e.CreatedBy = employeeId; e.TransactionId = transactionId; e.TenderTypeId = tenderTypeId; e.TenderType = tenderType; e.Amount = amount; });
        }
    }
}
