// Generated entity columns of procDashboardSalesYtdLY (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesYtdLYDataRow : Entity
    {
        protected procDashboardSalesYtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesYtdLY), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesYtdLY : procDashboardSalesYtdLYDataRow
    {
        public procDashboardSalesYtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
