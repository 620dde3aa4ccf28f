// Generated entity columns of procDashboardSalesMtdLY (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesMtdLYDataRow : Entity
    {
        protected procDashboardSalesMtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesMtdLYIdEntityColumn = new EntityColumn(typeof(procDashboardSalesMtdLY), "procDashboardSalesMtdLYId", typeof(long), true);
        public virtual long procDashboardSalesMtdLYId { get => GetColumnValue<long>(procDashboardSalesMtdLYIdEntityColumn); set => SetColumnValue(procDashboardSalesMtdLYIdEntityColumn, value); }
    }

    public partial class procDashboardSalesMtdLY : procDashboardSalesMtdLYDataRow
    {
        public procDashboardSalesMtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
