// Generated entity columns of viewQuickBooksReceiving (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksReceivingDataRow : Entity
    {
        protected viewQuickBooksReceivingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "Id", typeof(long), true);
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "TotalCost", typeof(decimal?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "StoreName", typeof(string));
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "Vendor", typeof(string));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "ReceivingNum", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "InvoiceNum", typeof(string));
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "TotalFreight", typeof(decimal?));
        public static readonly EntityColumn ReceivedQtyEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "ReceivedQty", typeof(int?));
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(viewQuickBooksReceiving), "ReceiveDateTime", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal? TotalCost { get => GetColumnValue<decimal?>(TotalCostEntityColumn); set => SetColumnValue(TotalCostEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string Vendor { get => GetColumnValue<string>(VendorEntityColumn); set => SetColumnValue(VendorEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string InvoiceNum { get => GetColumnValue<string>(InvoiceNumEntityColumn); set => SetColumnValue(InvoiceNumEntityColumn, value); }
        public virtual decimal? TotalFreight { get => GetColumnValue<decimal?>(TotalFreightEntityColumn); set => SetColumnValue(TotalFreightEntityColumn, value); }
        public virtual int? ReceivedQty { get => GetColumnValue<int?>(ReceivedQtyEntityColumn); set => SetColumnValue(ReceivedQtyEntityColumn, value); }
        public virtual DateTime ReceiveDateTime { get => GetColumnValue<DateTime>(ReceiveDateTimeEntityColumn); set => SetColumnValue(ReceiveDateTimeEntityColumn, value); }
    }

    public partial class viewQuickBooksReceiving : viewQuickBooksReceivingDataRow
    {
        public viewQuickBooksReceiving(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
