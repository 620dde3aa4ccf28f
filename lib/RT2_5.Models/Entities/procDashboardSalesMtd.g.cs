// Generated entity columns of procDashboardSalesMtd (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesMtdDataRow : Entity
    {
        protected procDashboardSalesMtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesMtdIdEntityColumn = new EntityColumn(typeof(procDashboardSalesMtd), "procDashboardSalesMtdId", typeof(long), true);
        public virtual long procDashboardSalesMtdId { get => GetColumnValue<long>(procDashboardSalesMtdIdEntityColumn); set => SetColumnValue(procDashboardSalesMtdIdEntityColumn, value); }
    }

    public partial class procDashboardSalesMtd : procDashboardSalesMtdDataRow
    {
        public procDashboardSalesMtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
