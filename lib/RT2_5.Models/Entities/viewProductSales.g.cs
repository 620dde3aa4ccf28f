// Generated entity columns of viewProductSales (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductSalesDataRow : Entity
    {
        protected viewProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewProductSalesIdEntityColumn = new EntityColumn(typeof(viewProductSales), "viewProductSalesId", typeof(long), true);
        public virtual long viewProductSalesId { get => GetColumnValue<long>(viewProductSalesIdEntityColumn); set => SetColumnValue(viewProductSalesIdEntityColumn, value); }
    }

    public partial class viewProductSales : viewProductSalesDataRow
    {
        public viewProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
