// Generated entity columns of viewStoreTransactionAmounts (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreTransactionAmountsDataRow : Entity
    {
        protected viewStoreTransactionAmountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "Id", typeof(long), true);
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "TransactionId", typeof(long));
        public static readonly EntityColumn ProductAverageCostEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "ProductAverageCost", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "Tax", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "Quantity", typeof(int));
        public static readonly EntityColumn UOMQtyEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "UOMQty", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "CompanyCode", typeof(long));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "EndDate", typeof(DateTime));
        public static readonly EntityColumn TransactionStatusEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "TransactionStatus", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual decimal ProductAverageCost { get => GetColumnValue<decimal>(ProductAverageCostEntityColumn); set => SetColumnValue(ProductAverageCostEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime EndDate { get => GetColumnValue<DateTime>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual string TransactionStatus { get => GetColumnValue<string>(TransactionStatusEntityColumn); set => SetColumnValue(TransactionStatusEntityColumn, value); }
    }

    public partial class viewStoreTransactionAmounts : viewStoreTransactionAmountsDataRow
    {
        public viewStoreTransactionAmounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
