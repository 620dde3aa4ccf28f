// Generated entity columns of OpenToBuyPlanShard (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class OpenToBuyPlanShardDataRow : Entity
    {
        protected OpenToBuyPlanShardDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsNewEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "IsNew", typeof(bool));
        public static readonly EntityColumn MonthEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "Month", typeof(int));
        public static readonly EntityColumn YearEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "Year", typeof(int));
        public static readonly EntityColumn PlannedSalesEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "PlannedSales", typeof(decimal));
        public static readonly EntityColumn PlannedMarkdownsEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "PlannedMarkdowns", typeof(string));
        public static readonly EntityColumn PlannedBegInvEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "PlannedBegInv", typeof(string));
        public static readonly EntityColumn PlannedEndInvEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "PlannedEndInv", typeof(string));
        public static readonly EntityColumn OTBDollarsEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "OTBDollars", typeof(string));
        public static readonly EntityColumn DepartmentAllotmentsEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "DepartmentAllotments", typeof(decimal?));
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "ModifiedBy", typeof(long));
        public static readonly EntityColumn OpenToBuyPlanIdEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "OpenToBuyPlanId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(OpenToBuyPlanShard), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsNew { get => GetColumnValue<bool>(IsNewEntityColumn); set => SetColumnValue(IsNewEntityColumn, value); }
        public virtual int Month { get => GetColumnValue<int>(MonthEntityColumn); set => SetColumnValue(MonthEntityColumn, value); }
        public virtual int Year { get => GetColumnValue<int>(YearEntityColumn); set => SetColumnValue(YearEntityColumn, value); }
        public virtual decimal PlannedSales { get => GetColumnValue<decimal>(PlannedSalesEntityColumn); set => SetColumnValue(PlannedSalesEntityColumn, value); }
        public virtual string PlannedMarkdowns { get => GetColumnValue<string>(PlannedMarkdownsEntityColumn); set => SetColumnValue(PlannedMarkdownsEntityColumn, value); }
        public virtual string PlannedBegInv { get => GetColumnValue<string>(PlannedBegInvEntityColumn); set => SetColumnValue(PlannedBegInvEntityColumn, value); }
        public virtual string PlannedEndInv { get => GetColumnValue<string>(PlannedEndInvEntityColumn); set => SetColumnValue(PlannedEndInvEntityColumn, value); }
        public virtual string OTBDollars { get => GetColumnValue<string>(OTBDollarsEntityColumn); set => SetColumnValue(OTBDollarsEntityColumn, value); }
        public virtual decimal? DepartmentAllotments { get => GetColumnValue<decimal?>(DepartmentAllotmentsEntityColumn); set => SetColumnValue(DepartmentAllotmentsEntityColumn, value); }
        public virtual long ModifiedBy { get => GetColumnValue<long>(ModifiedByEntityColumn); set => SetColumnValue(ModifiedByEntityColumn, value); }
        public virtual long OpenToBuyPlanId { get => GetColumnValue<long>(OpenToBuyPlanIdEntityColumn); set => SetColumnValue(OpenToBuyPlanIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public EntityList<OTBPSDeptAllotment> OTBPSDeptAllotments => GetChildren<OTBPSDeptAllotment>(EntityRelations.OpenToBuyPlanShard_OTBPSDeptAllotment);
    }

    public partial class OpenToBuyPlanShard : OpenToBuyPlanShardDataRow
    {
        public OpenToBuyPlanShard(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static OpenToBuyPlanShard Create(PersistenceManager manager, long openToBuyPlanId, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<OpenToBuyPlanShard>(manager, logger, logging, e => { e.OpenToBuyPlanId = openToBuyPlanId; e.CreatedBy = employeeId; });
        }
    }
}
