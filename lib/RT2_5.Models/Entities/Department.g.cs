// Generated entity columns of Department (DevForce Classic shape).
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class DepartmentDataRow : Entity
    {
        protected DepartmentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Department), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Department), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Department), "Inactive", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Department), "Description", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Department), "DepartmentCode", typeof(long));
        public static readonly EntityColumn ShortNameEntityColumn = new EntityColumn(typeof(Department), "ShortName", typeof(string));
        public static readonly EntityColumn LoyaltyMultiplierEntityColumn = new EntityColumn(typeof(Department), "LoyaltyMultiplier", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual long DepartmentCode { get => GetColumnValue<long>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string ShortName { get => GetColumnValue<string>(ShortNameEntityColumn); set => SetColumnValue(ShortNameEntityColumn, value); }
        public virtual int LoyaltyMultiplier { get => GetColumnValue<int>(LoyaltyMultiplierEntityColumn); set => SetColumnValue(LoyaltyMultiplierEntityColumn, value); }
    }

    public partial class Department : DepartmentDataRow
    {
        public Department(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // Products and categories name a department by its code: one past the highest the company has, saved or pending.
        static long NextDepartmentCode(PersistenceManager manager, long companyCode)
        {
            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Department));
            query.AddClause(CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            return manager.GetEntities<Department>(query, QueryStrategy.DataSourceThenCache).Select(d => d.DepartmentCode).DefaultIfEmpty(0).Max() + 1;
        }
        public static Department Create(PersistenceManager manager, string description, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Department>(manager, logger, logging, e => { e.Description = description; e.CompanyCode = companyCode; e.DepartmentCode = NextDepartmentCode(manager, companyCode); });
        }
        public static Department Create(PersistenceManager manager, string description, string shortName, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Department>(manager, logger, logging, e => { e.Description = description; e.ShortName = shortName; e.CompanyCode = companyCode; e.DepartmentCode = NextDepartmentCode(manager, companyCode); });
        }
    }
}
