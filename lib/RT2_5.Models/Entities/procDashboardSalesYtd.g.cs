// Generated entity columns of procDashboardSalesYtd (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesYtdDataRow : Entity
    {
        protected procDashboardSalesYtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesYtd), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesYtd : procDashboardSalesYtdDataRow
    {
        public procDashboardSalesYtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
