// Generated entity columns of procDashboardSalesYtdLY (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesYtdLYDataRow : Entity
    {
        protected procDashboardSalesYtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesYtdLYIdEntityColumn = new EntityColumn(typeof(procDashboardSalesYtdLY), "procDashboardSalesYtdLYId", typeof(long), true);
        public virtual long procDashboardSalesYtdLYId { get => GetColumnValue<long>(procDashboardSalesYtdLYIdEntityColumn); set => SetColumnValue(procDashboardSalesYtdLYIdEntityColumn, value); }
    }

    public partial class procDashboardSalesYtdLY : procDashboardSalesYtdLYDataRow
    {
        public procDashboardSalesYtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
