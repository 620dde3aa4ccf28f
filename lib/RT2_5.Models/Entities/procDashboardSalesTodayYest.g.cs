// Generated entity columns of procDashboardSalesTodayYest (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procDashboardSalesTodayYestDataRow : Entity
    {
        protected procDashboardSalesTodayYestDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procDashboardSalesTodayYestIdEntityColumn = new EntityColumn(typeof(procDashboardSalesTodayYest), "procDashboardSalesTodayYestId", typeof(long), true);
        public virtual long procDashboardSalesTodayYestId { get => GetColumnValue<long>(procDashboardSalesTodayYestIdEntityColumn); set => SetColumnValue(procDashboardSalesTodayYestIdEntityColumn, value); }
    }

    public partial class procDashboardSalesTodayYest : procDashboardSalesTodayYestDataRow
    {
        public procDashboardSalesTodayYest(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
