// Generated entity columns of OpenToBuyPlan (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OpenToBuyPlanDataRow : Entity
    {
        protected OpenToBuyPlanDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class OpenToBuyPlan : OpenToBuyPlanDataRow
    {
        public OpenToBuyPlan(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
