// Generated entity columns of OpenToBuyPlan (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class OpenToBuyPlanDataRow : Entity
    {
        protected OpenToBuyPlanDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "Id", typeof(long), true, true);
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "ModifiedBy", typeof(long));
        public static readonly EntityColumn PlanNameEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "PlanName", typeof(string));
        public static readonly EntityColumn TotalBudgetEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "TotalBudget", typeof(decimal));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(OpenToBuyPlan), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ModifiedBy { get => GetColumnValue<long>(ModifiedByEntityColumn); set => SetColumnValue(ModifiedByEntityColumn, value); }
        public virtual string PlanName { get => GetColumnValue<string>(PlanNameEntityColumn); set => SetColumnValue(PlanNameEntityColumn, value); }
        public virtual decimal TotalBudget { get => GetColumnValue<decimal>(TotalBudgetEntityColumn); set => SetColumnValue(TotalBudgetEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public EntityList<OpenToBuyPlanShard> OpenToBuyPlanShards => GetChildren<OpenToBuyPlanShard>(EntityRelations.OpenToBuyPlan_OpenToBuyPlanShard);
    }

    public partial class OpenToBuyPlan : OpenToBuyPlanDataRow
    {
        public OpenToBuyPlan(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static OpenToBuyPlan Create(PersistenceManager manager, string planName, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<OpenToBuyPlan>(manager, logger, logging, e => { e.PlanName = planName; e.CreatedBy = employeeId; });
        }
    }
}
