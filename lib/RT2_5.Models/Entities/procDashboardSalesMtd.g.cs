// Generated entity columns of procDashboardSalesMtd (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesMtdDataRow : Entity
    {
        protected procDashboardSalesMtdDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesMtd), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesMtd : procDashboardSalesMtdDataRow
    {
        public procDashboardSalesMtd(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
