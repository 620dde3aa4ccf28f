// Generated entity columns of viewProductSales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductSalesDataRow : Entity
    {
        protected viewProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductSales), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewProductSales : viewProductSalesDataRow
    {
        public viewProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
