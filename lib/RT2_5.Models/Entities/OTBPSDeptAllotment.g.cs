// Generated entity columns of OTBPSDeptAllotment (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class OTBPSDeptAllotmentDataRow : Entity
    {
        protected OTBPSDeptAllotmentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "Id", typeof(long), true, true);
        public static readonly EntityColumn BudgetAmountEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "BudgetAmount", typeof(decimal));
        public static readonly EntityColumn PercentOfPlanShardEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "PercentOfPlanShard", typeof(decimal));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "DepartmentCode", typeof(string));
        public static readonly EntityColumn OpenToBuyPlanShardIdEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "OpenToBuyPlanShardId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(OTBPSDeptAllotment), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal BudgetAmount { get => GetColumnValue<decimal>(BudgetAmountEntityColumn); set => SetColumnValue(BudgetAmountEntityColumn, value); }
        public virtual decimal PercentOfPlanShard { get => GetColumnValue<decimal>(PercentOfPlanShardEntityColumn); set => SetColumnValue(PercentOfPlanShardEntityColumn, value); }
        public virtual string DepartmentCode { get => GetColumnValue<string>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long OpenToBuyPlanShardId { get => GetColumnValue<long>(OpenToBuyPlanShardIdEntityColumn); set => SetColumnValue(OpenToBuyPlanShardIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
    }

    public partial class OTBPSDeptAllotment : OTBPSDeptAllotmentDataRow
    {
        public OTBPSDeptAllotment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static OTBPSDeptAllotment Create(PersistenceManager manager, long openToBuyPlanShardId, long employeeId, string departmentCode, decimal budgetAmount, decimal percentOfPlanShard, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<OTBPSDeptAllotment>(manager, logger, logging, e => { e.OpenToBuyPlanShardId = openToBuyPlanShardId; e.CreatedBy = employeeId; e.DepartmentCode = departmentCode; e.BudgetAmount = budgetAmount; e.PercentOfPlanShard = percentOfPlanShard; });
        }
    }
}
