// Generated entity columns of viewQuickBooksStoreDailySummary (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksStoreDailySummaryDataRow : Entity
    {
        protected viewQuickBooksStoreDailySummaryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "CompanyCode", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "StoreName", typeof(string));
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "PkId", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "EndDate", typeof(DateTime?));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "WorkstationName", typeof(string));
        public static readonly EntityColumn TransactionSubTotalEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "TransactionSubTotal", typeof(decimal?));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "Tax", typeof(decimal?));
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "TotalDiscounts", typeof(decimal?));
        public static readonly EntityColumn ShippingChargeEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "ShippingCharge", typeof(decimal?));
        public static readonly EntityColumn CostOfGoodsSoldEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "CostOfGoodsSold", typeof(decimal?));
        public static readonly EntityColumn TransactionTotalEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "TransactionTotal", typeof(decimal?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string PkId { get => GetColumnValue<string>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
        public virtual DateTime? EndDate { get => GetColumnValue<DateTime?>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual decimal? TransactionSubTotal { get => GetColumnValue<decimal?>(TransactionSubTotalEntityColumn); set => SetColumnValue(TransactionSubTotalEntityColumn, value); }
        public virtual decimal? Tax { get => GetColumnValue<decimal?>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual decimal? TotalDiscounts { get => GetColumnValue<decimal?>(TotalDiscountsEntityColumn); set => SetColumnValue(TotalDiscountsEntityColumn, value); }
        public virtual decimal? ShippingCharge { get => GetColumnValue<decimal?>(ShippingChargeEntityColumn); set => SetColumnValue(ShippingChargeEntityColumn, value); }
        public virtual decimal? CostOfGoodsSold { get => GetColumnValue<decimal?>(CostOfGoodsSoldEntityColumn); set => SetColumnValue(CostOfGoodsSoldEntityColumn, value); }
        public virtual decimal? TransactionTotal { get => GetColumnValue<decimal?>(TransactionTotalEntityColumn); set => SetColumnValue(TransactionTotalEntityColumn, value); }
    }

    public partial class viewQuickBooksStoreDailySummary : viewQuickBooksStoreDailySummaryDataRow
    {
        public viewQuickBooksStoreDailySummary(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
