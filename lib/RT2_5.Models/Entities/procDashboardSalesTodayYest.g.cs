// Generated entity columns of procDashboardSalesTodayYest (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesTodayYestDataRow : Entity
    {
        protected procDashboardSalesTodayYestDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procDashboardSalesTodayYest), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procDashboardSalesTodayYest : procDashboardSalesTodayYestDataRow
    {
        public procDashboardSalesTodayYest(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
