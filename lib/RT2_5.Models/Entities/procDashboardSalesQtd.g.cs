// Generated entity columns of procDashboardSalesQtd (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesQtdDataRow : Entity
    {
        protected procDashboardSalesQtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesQtdIdEntityColumn = new EntityColumn(typeof(procDashboardSalesQtd), "procDashboardSalesQtdId", typeof(long), true);
        public virtual long procDashboardSalesQtdId { get => GetColumnValue<long>(procDashboardSalesQtdIdEntityColumn); set => SetColumnValue(procDashboardSalesQtdIdEntityColumn, value); }
    }

    public partial class procDashboardSalesQtd : procDashboardSalesQtdDataRow
    {
        public procDashboardSalesQtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
