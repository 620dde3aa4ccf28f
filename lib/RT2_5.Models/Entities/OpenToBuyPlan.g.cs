// Generated entity columns of OpenToBuyPlan (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OpenToBuyPlanDataRow : Entity
    {
        protected OpenToBuyPlanDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn OpenToBuyPlanIdEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "OpenToBuyPlanId", typeof(long), true, true);
        public virtual long OpenToBuyPlanId { get => GetColumnValue<long>(OpenToBuyPlanIdEntityColumn); set => SetColumnValue(OpenToBuyPlanIdEntityColumn, value); }
    }

    public partial class OpenToBuyPlan : OpenToBuyPlanDataRow
    {
        public OpenToBuyPlan(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
