// Generated entity columns of procDashboardSalesMtdLY (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesMtdLYDataRow : Entity
    {
        protected procDashboardSalesMtdLYDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesMtdLY), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesMtdLY : procDashboardSalesMtdLYDataRow
    {
        public procDashboardSalesMtdLY(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
