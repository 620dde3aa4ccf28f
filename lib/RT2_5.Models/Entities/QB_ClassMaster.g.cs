// Generated entity columns of QB_ClassMaster (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_ClassMasterDataRow : Entity
    {
        protected QB_ClassMasterDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "Id", typeof(long), true, true);
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "Name", typeof(string));
        public static readonly EntityColumn SubClassEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "SubClass", typeof(string));
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "Active", typeof(bool));
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "QuickBookId", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_ClassMaster), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string SubClass { get => GetColumnValue<string>(SubClassEntityColumn); set => SetColumnValue(SubClassEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
        public virtual string QuickBookId { get => GetColumnValue<string>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_ClassMaster : QB_ClassMasterDataRow
    {
        public QB_ClassMaster(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_ClassMaster Create(PersistenceManager manager, long companyCode, string quickBookId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_ClassMaster>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.QuickBookId = quickBookId; });
        }
    }
}
