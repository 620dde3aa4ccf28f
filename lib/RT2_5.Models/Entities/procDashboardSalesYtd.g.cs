// Generated entity columns of procDashboardSalesYtd (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesYtdDataRow : Entity
    {
        protected procDashboardSalesYtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesYtdIdEntityColumn = new EntityColumn(typeof(procDashboardSalesYtd), "procDashboardSalesYtdId", typeof(long), true);
        public virtual long procDashboardSalesYtdId { get => GetColumnValue<long>(procDashboardSalesYtdIdEntityColumn); set => SetColumnValue(procDashboardSalesYtdIdEntityColumn, value); }
    }

    public partial class procDashboardSalesYtd : procDashboardSalesYtdDataRow
    {
        public procDashboardSalesYtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
