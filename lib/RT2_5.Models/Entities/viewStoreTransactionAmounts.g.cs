// Generated entity columns of viewStoreTransactionAmounts (DevForce Classic shape).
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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual decimal ProductAverageCost { get => GetColumnValue<decimal>(ProductAverageCostEntityColumn); set => SetColumnValue(ProductAverageCostEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
    }

    public partial class viewStoreTransactionAmounts : viewStoreTransactionAmountsDataRow
    {
        public viewStoreTransactionAmounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
