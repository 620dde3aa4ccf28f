// Generated entity columns of procDashboardSalesQtdLY (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesQtdLYDataRow : Entity
    {
        protected procDashboardSalesQtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesQtdLYIdEntityColumn = new EntityColumn(typeof(procDashboardSalesQtdLY), "procDashboardSalesQtdLYId", typeof(long), true);
        public virtual long procDashboardSalesQtdLYId { get => GetColumnValue<long>(procDashboardSalesQtdLYIdEntityColumn); set => SetColumnValue(procDashboardSalesQtdLYIdEntityColumn, value); }
    }

    public partial class procDashboardSalesQtdLY : procDashboardSalesQtdLYDataRow
    {
        public procDashboardSalesQtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
