// Generated entity columns of procDashboardSalesQtdLY (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesQtdLYDataRow : Entity
    {
        protected procDashboardSalesQtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesQtdLY), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesQtdLY : procDashboardSalesQtdLYDataRow
    {
        public procDashboardSalesQtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
