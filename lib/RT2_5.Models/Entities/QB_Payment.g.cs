// Generated entity columns of QB_Payment (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_PaymentDataRow : Entity
    {
        protected QB_PaymentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_Payment), "Id", typeof(long), true, true);
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(QB_Payment), "Balance", typeof(decimal));
        public static readonly EntityColumn CreateTimeEntityColumn = new EntityColumn(typeof(QB_Payment), "CreateTime", typeof(DateTime));
        public static readonly EntityColumn CustomerEntityColumn = new EntityColumn(typeof(QB_Payment), "Customer", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(QB_Payment), "CustomerId", typeof(long));
        public static readonly EntityColumn DocNumberEntityColumn = new EntityColumn(typeof(QB_Payment), "DocNumber", typeof(string));
        public static readonly EntityColumn DueDateEntityColumn = new EntityColumn(typeof(QB_Payment), "DueDate", typeof(string));
        public static readonly EntityColumn LastUpdatedTimeEntityColumn = new EntityColumn(typeof(QB_Payment), "LastUpdatedTime", typeof(DateTime));
        public static readonly EntityColumn QuickBooksIdEntityColumn = new EntityColumn(typeof(QB_Payment), "QuickBooksId", typeof(long));
        public static readonly EntityColumn SyncTokenEntityColumn = new EntityColumn(typeof(QB_Payment), "SyncToken", typeof(int));
        public static readonly EntityColumn TotalAmtEntityColumn = new EntityColumn(typeof(QB_Payment), "TotalAmt", typeof(decimal));
        public static readonly EntityColumn TxnDateEntityColumn = new EntityColumn(typeof(QB_Payment), "TxnDate", typeof(string));
        public static readonly EntityColumn MemoEntityColumn = new EntityColumn(typeof(QB_Payment), "Memo", typeof(string));
        public static readonly EntityColumn RtProcessedEntityColumn = new EntityColumn(typeof(QB_Payment), "RtProcessed", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_Payment), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal Balance { get => GetColumnValue<decimal>(BalanceEntityColumn); set => SetColumnValue(BalanceEntityColumn, value); }
        public virtual DateTime CreateTime { get => GetColumnValue<DateTime>(CreateTimeEntityColumn); set => SetColumnValue(CreateTimeEntityColumn, value); }
        public virtual string Customer { get => GetColumnValue<string>(CustomerEntityColumn); set => SetColumnValue(CustomerEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string DocNumber { get => GetColumnValue<string>(DocNumberEntityColumn); set => SetColumnValue(DocNumberEntityColumn, value); }
        public virtual string DueDate { get => GetColumnValue<string>(DueDateEntityColumn); set => SetColumnValue(DueDateEntityColumn, value); }
        public virtual DateTime LastUpdatedTime { get => GetColumnValue<DateTime>(LastUpdatedTimeEntityColumn); set => SetColumnValue(LastUpdatedTimeEntityColumn, value); }
        public virtual long QuickBooksId { get => GetColumnValue<long>(QuickBooksIdEntityColumn); set => SetColumnValue(QuickBooksIdEntityColumn, value); }
        public virtual int SyncToken { get => GetColumnValue<int>(SyncTokenEntityColumn); set => SetColumnValue(SyncTokenEntityColumn, value); }
        public virtual decimal TotalAmt { get => GetColumnValue<decimal>(TotalAmtEntityColumn); set => SetColumnValue(TotalAmtEntityColumn, value); }
        public virtual string TxnDate { get => GetColumnValue<string>(TxnDateEntityColumn); set => SetColumnValue(TxnDateEntityColumn, value); }
        public virtual string Memo { get => GetColumnValue<string>(MemoEntityColumn); set => SetColumnValue(MemoEntityColumn, value); }
        public virtual bool RtProcessed { get => GetColumnValue<bool>(RtProcessedEntityColumn); set => SetColumnValue(RtProcessedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_Payment : QB_PaymentDataRow
    {
        public QB_Payment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_Payment Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_Payment>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
