// Generated entity columns of procTopProductSales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopProductSalesDataRow : Entity
    {
        protected procTopProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTopProductSales), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procTopProductSales), "Sku", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procTopProductSales), "Description", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(procTopProductSales), "Quantity", typeof(int));
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(procTopProductSales), "ExtPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal ExtPrice { get => GetColumnValue<decimal>(ExtPriceEntityColumn); set => SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public partial class procTopProductSales : procTopProductSalesDataRow
    {
        public procTopProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
