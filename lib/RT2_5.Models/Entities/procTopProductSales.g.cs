// Generated entity columns of procTopProductSales (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopProductSalesDataRow : Entity
    {
        protected procTopProductSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procTopProductSalesIdEntityColumn = new EntityColumn(typeof(procTopProductSales), "procTopProductSalesId", typeof(long), true);
        public virtual long procTopProductSalesId { get => GetColumnValue<long>(procTopProductSalesIdEntityColumn); set => SetColumnValue(procTopProductSalesIdEntityColumn, value); }
    }

    public partial class procTopProductSales : procTopProductSalesDataRow
    {
        public procTopProductSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
