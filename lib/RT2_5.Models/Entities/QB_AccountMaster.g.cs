// Generated entity columns of QB_AccountMaster (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_AccountMasterDataRow : Entity
    {
        protected QB_AccountMasterDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "CompanyCode", typeof(long));
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "QuickBookId", typeof(int));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "Name", typeof(string));
        public static readonly EntityColumn AccountTypeEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "AccountType", typeof(string));
        public static readonly EntityColumn AccountSubTypeEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "AccountSubType", typeof(string));
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "Active", typeof(bool));
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(QB_AccountMaster), "PkId", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual int QuickBookId { get => GetColumnValue<int>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string AccountType { get => GetColumnValue<string>(AccountTypeEntityColumn); set => SetColumnValue(AccountTypeEntityColumn, value); }
        public virtual string AccountSubType { get => GetColumnValue<string>(AccountSubTypeEntityColumn); set => SetColumnValue(AccountSubTypeEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
        public virtual string PkId { get => GetColumnValue<string>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
    }

    public partial class QB_AccountMaster : QB_AccountMasterDataRow
    {
        public QB_AccountMaster(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_AccountMaster Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_AccountMaster>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
