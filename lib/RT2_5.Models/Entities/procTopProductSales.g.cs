// Generated entity columns of procTopProductSales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopProductSalesDataRow : Entity
    {
        protected procTopProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTopProductSales), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procTopProductSales : procTopProductSalesDataRow
    {
        public procTopProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
