// Generated entity columns of viewQuickBooksUnpaidInvoice (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksUnpaidInvoiceDataRow : Entity
    {
        protected viewQuickBooksUnpaidInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "CompanyCode", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "CustomerCode", typeof(long));
        public static readonly EntityColumn FullyPaidEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "FullyPaid", typeof(bool));
        public static readonly EntityColumn CustomerEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "Customer", typeof(string));
        public static readonly EntityColumn DocNumberEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "DocNumber", typeof(string));
        public static readonly EntityColumn DueDateEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "DueDate", typeof(string));
        public static readonly EntityColumn TotalAmtEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "TotalAmt", typeof(decimal?));
        public static readonly EntityColumn BalanceEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "Balance", typeof(decimal?));
        public static readonly EntityColumn AmountPaidEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "AmountPaid", typeof(decimal?));
        public static readonly EntityColumn LastUpdateTimeEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "LastUpdateTime", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual bool FullyPaid { get => GetColumnValue<bool>(FullyPaidEntityColumn); set => SetColumnValue(FullyPaidEntityColumn, value); }
        public virtual string Customer { get => GetColumnValue<string>(CustomerEntityColumn); set => SetColumnValue(CustomerEntityColumn, value); }
        public virtual string DocNumber { get => GetColumnValue<string>(DocNumberEntityColumn); set => SetColumnValue(DocNumberEntityColumn, value); }
        public virtual string DueDate { get => GetColumnValue<string>(DueDateEntityColumn); set => SetColumnValue(DueDateEntityColumn, value); }
        public virtual decimal? TotalAmt { get => GetColumnValue<decimal?>(TotalAmtEntityColumn); set => SetColumnValue(TotalAmtEntityColumn, value); }
        public virtual decimal? Balance { get => GetColumnValue<decimal?>(BalanceEntityColumn); set => SetColumnValue(BalanceEntityColumn, value); }
        public virtual decimal? AmountPaid { get => GetColumnValue<decimal?>(AmountPaidEntityColumn); set => SetColumnValue(AmountPaidEntityColumn, value); }
        public virtual DateTime? LastUpdateTime { get => GetColumnValue<DateTime?>(LastUpdateTimeEntityColumn); set => SetColumnValue(LastUpdateTimeEntityColumn, value); }
    }

    public partial class viewQuickBooksUnpaidInvoice : viewQuickBooksUnpaidInvoiceDataRow
    {
        public viewQuickBooksUnpaidInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
