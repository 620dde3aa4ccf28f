// Generated entity columns of procStoreSales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStoreSalesDataRow : Entity
    {
        protected procStoreSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStoreSales), "Id", typeof(long), true);
        public static readonly EntityColumn StoreCodeEntityColumn = new EntityColumn(typeof(procStoreSales), "StoreCode", typeof(string));
        public static readonly EntityColumn BeforeTaxEntityColumn = new EntityColumn(typeof(procStoreSales), "BeforeTax", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(procStoreSales), "Tax", typeof(decimal));
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(procStoreSales), "Total", typeof(decimal));
        public static readonly EntityColumn TransactionsEntityColumn = new EntityColumn(typeof(procStoreSales), "Transactions", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string StoreCode { get => GetColumnValue<string>(StoreCodeEntityColumn); set => SetColumnValue(StoreCodeEntityColumn, value); }
        public virtual decimal BeforeTax { get => GetColumnValue<decimal>(BeforeTaxEntityColumn); set => SetColumnValue(BeforeTaxEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
        public virtual int Transactions { get => GetColumnValue<int>(TransactionsEntityColumn); set => SetColumnValue(TransactionsEntityColumn, value); }
    }

    public partial class procStoreSales : procStoreSalesDataRow
    {
        public procStoreSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
