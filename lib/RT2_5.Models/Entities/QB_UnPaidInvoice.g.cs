// Generated entity columns of QB_UnPaidInvoice (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_UnPaidInvoiceDataRow : Entity
    {
        protected QB_UnPaidInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "Id", typeof(long), true, true);
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "Balance", typeof(decimal?));
        public static readonly EntityColumn CreateTimeEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "CreateTime", typeof(DateTime?));
        public static readonly EntityColumn CustomerEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "Customer", typeof(string));
        public static readonly EntityColumn CustomerIDEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "CustomerID", typeof(int?));
        public static readonly EntityColumn DocNumberEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "DocNumber", typeof(string));
        public static readonly EntityColumn DueDateEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "DueDate", typeof(string));
        public static readonly EntityColumn LastUpdatedTimeEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "LastUpdatedTime", typeof(DateTime?));
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "QuickBookId", typeof(int?));
        public static readonly EntityColumn SyncTokenEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "SyncToken", typeof(int?));
        public static readonly EntityColumn TotalAmtEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "TotalAmt", typeof(decimal?));
        public static readonly EntityColumn TxnDateEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "TxnDate", typeof(string));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "Name", typeof(string));
        public static readonly EntityColumn ChildNodesEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "ChildNodes", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_UnPaidInvoice), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal? Balance { get => GetColumnValue<decimal?>(BalanceEntityColumn); set => SetColumnValue(BalanceEntityColumn, value); }
        public virtual DateTime? CreateTime { get => GetColumnValue<DateTime?>(CreateTimeEntityColumn); set => SetColumnValue(CreateTimeEntityColumn, value); }
        public virtual string Customer { get => GetColumnValue<string>(CustomerEntityColumn); set => SetColumnValue(CustomerEntityColumn, value); }
        public virtual int? CustomerID { get => GetColumnValue<int?>(CustomerIDEntityColumn); set => SetColumnValue(CustomerIDEntityColumn, value); }
        public virtual string DocNumber { get => GetColumnValue<string>(DocNumberEntityColumn); set => SetColumnValue(DocNumberEntityColumn, value); }
        public virtual string DueDate { get => GetColumnValue<string>(DueDateEntityColumn); set => SetColumnValue(DueDateEntityColumn, value); }
        public virtual DateTime? LastUpdatedTime { get => GetColumnValue<DateTime?>(LastUpdatedTimeEntityColumn); set => SetColumnValue(LastUpdatedTimeEntityColumn, value); }
        public virtual int? QuickBookId { get => GetColumnValue<int?>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual int? SyncToken { get => GetColumnValue<int?>(SyncTokenEntityColumn); set => SetColumnValue(SyncTokenEntityColumn, value); }
        public virtual decimal? TotalAmt { get => GetColumnValue<decimal?>(TotalAmtEntityColumn); set => SetColumnValue(TotalAmtEntityColumn, value); }
        public virtual string TxnDate { get => GetColumnValue<string>(TxnDateEntityColumn); set => SetColumnValue(TxnDateEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string ChildNodes { get => GetColumnValue<string>(ChildNodesEntityColumn); set => SetColumnValue(ChildNodesEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_UnPaidInvoice : QB_UnPaidInvoiceDataRow
    {
        public QB_UnPaidInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_UnPaidInvoice Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_UnPaidInvoice>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
