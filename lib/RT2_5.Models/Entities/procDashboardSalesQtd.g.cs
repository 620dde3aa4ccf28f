// Generated entity columns of procDashboardSalesQtd (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesQtdDataRow : Entity
    {
        protected procDashboardSalesQtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesQtd), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesQtd : procDashboardSalesQtdDataRow
    {
        public procDashboardSalesQtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
