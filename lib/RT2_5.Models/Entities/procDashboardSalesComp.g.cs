// Generated entity columns of procDashboardSalesComp (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesCompDataRow : Entity
    {
        protected procDashboardSalesCompDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesComp), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesComp : procDashboardSalesCompDataRow
    {
        public procDashboardSalesComp(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
